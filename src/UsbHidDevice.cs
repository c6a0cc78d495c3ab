using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using Microsoft.Win32.SafeHandles;

namespace DLC02
{
    /// <summary>
    /// The controller's USB link: a HID device whose product string is the controller's name,
    /// found through SetupAPI, opened as a file and spoken to in reports of ReportLength bytes
    /// (report ID 0 first). Frames are cut into reports; received reports are handed on to
    /// pushReceiveData. Windows only: elsewhere Open answers DEVICE_NOT_FIND.
    /// </summary>
    public class UsbHidDevice
    {
        private const uint GENERIC_READ = 0x80000000, GENERIC_WRITE = 0x40000000;
        private const uint FILE_SHARE_READ_WRITE = 3, OPEN_EXISTING = 3, FILE_FLAG_OVERLAPPED = 0x40000000;
        public const int ReportLength = 65;

        [DllImport("hid.dll")]
        private static extern void HidD_GetHidGuid(out Guid hidGuid);
        [DllImport("hid.dll")]
        private static extern bool HidD_GetAttributes(SafeFileHandle device, ref HIDD_ATTRIBUTES attributes);
        [DllImport("hid.dll")]
        private static extern bool HidD_GetProductString(SafeFileHandle device, byte[] buffer, int length);
        [DllImport("setupapi.dll", SetLastError = true)]
        private static extern IntPtr SetupDiGetClassDevs(ref Guid classGuid, IntPtr enumerator, IntPtr parent, DIGCF flags);
        [DllImport("setupapi.dll", SetLastError = true)]
        private static extern bool SetupDiEnumDeviceInterfaces(IntPtr deviceInfoSet, IntPtr deviceInfo, ref Guid classGuid, int index, ref SP_DEVICE_INTERFACE_DATA interfaceData);
        [DllImport("setupapi.dll", SetLastError = true, CharSet = CharSet.Auto)]
        private static extern bool SetupDiGetDeviceInterfaceDetail(IntPtr deviceInfoSet, ref SP_DEVICE_INTERFACE_DATA interfaceData, IntPtr detail, int detailSize, out int requiredSize, IntPtr deviceInfo);
        [DllImport("setupapi.dll")]
        private static extern bool SetupDiDestroyDeviceInfoList(IntPtr deviceInfoSet);
        [DllImport("kernel32.dll", SetLastError = true, CharSet = CharSet.Auto)]
        private static extern SafeFileHandle CreateFile(string fileName, uint access, uint share, IntPtr security, uint creation, uint flags, IntPtr template);

        public TCPDataProcesser.PushReceiveDataDele pushReceiveData;
        public Action<bool> isConnectedFunc;
        private FileStream stream;

        public bool IsOpen => stream != null;

        /// <summary>
        /// Opens the first HID device named productName for which accept (e.g. the device ID
        /// check) holds.
        /// </summary>
        public HID_RETURN Open(string productName, Func<bool> accept)
        {
            if (IsOpen)
            {
                return HID_RETURN.DEVICE_OPENED;
            }
            bool found = false;
            try
            {
                HidD_GetHidGuid(out Guid hidGuid);
                IntPtr deviceInfoSet = SetupDiGetClassDevs(ref hidGuid, IntPtr.Zero, IntPtr.Zero, DIGCF.DIGCF_PRESENT | DIGCF.DIGCF_DEVICEINTERFACE);
                SP_DEVICE_INTERFACE_DATA interfaceData = new SP_DEVICE_INTERFACE_DATA();
                interfaceData.cbSize = Marshal.SizeOf(interfaceData);
                for (int i = 0; SetupDiEnumDeviceInterfaces(deviceInfoSet, IntPtr.Zero, ref hidGuid, i, ref interfaceData); i++)
                {
                    string path = DevicePath(deviceInfoSet, interfaceData);
                    SafeFileHandle handle = CreateFile(path, GENERIC_READ | GENERIC_WRITE, FILE_SHARE_READ_WRITE, IntPtr.Zero, OPEN_EXISTING, FILE_FLAG_OVERLAPPED, IntPtr.Zero);
                    HIDD_ATTRIBUTES attributes = new HIDD_ATTRIBUTES();
                    attributes.Size = Marshal.SizeOf(attributes);
                    byte[] name = new byte[256];
                    if (handle.IsInvalid || !HidD_GetAttributes(handle, ref attributes) || !HidD_GetProductString(handle, name, name.Length)
                        || System.Text.Encoding.Unicode.GetString(name).TrimEnd('\0') != productName)
                    {
                        handle.Dispose();
                        continue;
                    }
                    found = true;
                    // Overlapped, so that a write is not held up behind the reader's pending read.
                    stream = new FileStream(handle, FileAccess.ReadWrite, ReportLength, true);
                    new Thread(ReadReports) { IsBackground = true }.Start();
                    if (accept())
                    {
                        SetupDiDestroyDeviceInfoList(deviceInfoSet);
                        isConnectedFunc?.Invoke(true);
                        return HID_RETURN.SUCCESS;
                    }
                    Close(false);
                }
                SetupDiDestroyDeviceInfoList(deviceInfoSet);
            }
            catch (Exception ex) when (ex is DllNotFoundException || ex is EntryPointNotFoundException)
            {
            }
            return found ? HID_RETURN.DEVICE_FOUND_BUT_NOT_DEVICEID : HID_RETURN.DEVICE_NOT_FIND;
        }

        private static string DevicePath(IntPtr deviceInfoSet, SP_DEVICE_INTERFACE_DATA interfaceData)
        {
            SetupDiGetDeviceInterfaceDetail(deviceInfoSet, ref interfaceData, IntPtr.Zero, 0, out int size, IntPtr.Zero);
            IntPtr detail = Marshal.AllocHGlobal(size);
            try
            {
                // cbSize of the wide (CharSet.Auto) SP_DEVICE_INTERFACE_DETAIL_DATA: 8 for 64-bit
                // processes, 6 for 32-bit.
                Marshal.WriteInt32(detail, IntPtr.Size == 8 ? 8 : Marshal.SizeOf(typeof(SP_DEVICE_INTERFACE_DETAIL_DATA)));
                SetupDiGetDeviceInterfaceDetail(deviceInfoSet, ref interfaceData, detail, size, out size, IntPtr.Zero);
                return Marshal.PtrToStringAuto(detail + 4);
            }
            finally
            {
                Marshal.FreeHGlobal(detail);
            }
        }

        private void ReadReports()
        {
            byte[] report = new byte[ReportLength];
            try
            {
                while (stream != null && stream.Read(report, 0, report.Length) > 0)
                {
                    // Without the report ID in front.
                    byte[] data = new byte[ReportLength - 1];
                    Array.Copy(report, 1, data, 0, data.Length);
                    pushReceiveData?.Invoke(data, data.Length);
                }
            }
            catch (Exception ex) when (ex is IOException || ex is ObjectDisposedException || ex is NullReferenceException)
            {
            }
            Close(true);
        }

        /// <summary>
        /// Writes a frame in reports; false when the device is gone.
        /// </summary>
        public HID_RETURN Write(byte[] frame)
        {
            try
            {
                for (int offset = 0; offset < frame.Length; offset += ReportLength - 1)
                {
                    byte[] report = new byte[ReportLength];
                    Array.Copy(frame, offset, report, 1, Math.Min(ReportLength - 1, frame.Length - offset));
                    stream.Write(report, 0, report.Length);
                }
                return HID_RETURN.SUCCESS;
            }
            catch (Exception ex) when (ex is IOException || ex is NullReferenceException || ex is ObjectDisposedException)
            {
                return HID_RETURN.WRITE_FAILD;
            }
        }

        public void Close(bool putConnectStatus)
        {
            FileStream open = Interlocked.Exchange(ref stream, null);
            if (open != null)
            {
                open.Dispose();
                if (putConnectStatus)
                {
                    isConnectedFunc?.Invoke(false);
                }
            }
        }
    }
}
