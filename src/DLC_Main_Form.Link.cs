using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Threading;

namespace DLC02
{
    /// <summary>
    /// The link to the controller. Every request is one frame
    /// 0xA5 | Com_FunByte | length high | length low | payload | CRC16 low | CRC16 high
    /// and is answered by one frame with the same function byte, or with ErrTip when the
    /// controller refuses it.
    /// </summary>
    public partial class DLC_Main_Form
    {
        private const byte FRAME_START = 0xA5;
        public static int AnswerTimeout = 3000;
        private static TCPDataProcesser tcpDataProcesser = new TCPDataProcesser();
        private static UsbHidDevice usbDevice = new UsbHidDevice();
        private static byte usbDeviceID;
        private static readonly List<byte> receiveBuffer = new List<byte>();
        private static byte[] answerFrame;
        private static readonly AutoResetEvent answerEvent = new AutoResetEvent(false);
        private static readonly object linkLock = new object();
        private static string loginPassword;
        /// <summary>
        /// The last request sent, as function and payload bytes, named when a read fails.
        /// </summary>
        private static string lastRequest = "";
        /// <summary>
        /// The identity read by the last connect; it becomes DLC_02 once the connect dialog has
        /// loaded the profile's project.
        /// </summary>
        private static DLC_02_device connectedDevice;

        private static void LinkInit()
        {
            tcpDataProcesser.pushReceiveData = PushReceiveData;
            tcpDataProcesser.isConnectedFunc = ConnectStatusChanged;
            usbDevice.pushReceiveData = PushReceiveData;
            usbDevice.isConnectedFunc = ConnectStatusChanged;
        }

        private static void ConnectStatusChanged(bool connected)
        {
            isConnect = connected;
            foreach (ConnectDelegate handler in ConnectChangeEvevt?.GetInvocationList() ?? new Delegate[0])
            {
                // Dialogs leave when they are disposed; one disposed before that is dropped here.
                if (handler.Target is System.Windows.Forms.Control control && control.IsDisposed)
                {
                    ConnectChangeEvevt -= handler;
                }
                else
                {
                    handler(connected);
                }
            }
        }

        /// <summary>
        /// Collects the received bytes (the buffer is reused by the caller) until a whole frame is
        /// there, then hands it to the waiting request.
        /// </summary>
        private static void PushReceiveData(byte[] datas, int length)
        {
            lock (receiveBuffer)
            {
                for (int i = 0; i < length; i++)
                {
                    receiveBuffer.Add(datas[i]);
                }
                while (receiveBuffer.Count > 0 && receiveBuffer[0] != FRAME_START)
                {
                    receiveBuffer.RemoveAt(0);
                }
                if (receiveBuffer.Count >= 6)
                {
                    int frameLength = (receiveBuffer[2] << 8 | receiveBuffer[3]) + 6;
                    if (receiveBuffer.Count >= frameLength)
                    {
                        answerFrame = receiveBuffer.GetRange(0, frameLength).ToArray();
                        receiveBuffer.RemoveRange(0, frameLength);
                        answerEvent.Set();
                    }
                }
            }
        }

        public static byte[] BuildFrame(Com_FunByte function, byte[] payload)
        {
            byte[] frame = new byte[payload.Length + 6];
            frame[0] = FRAME_START;
            frame[1] = (byte)function;
            frame[2] = (byte)(payload.Length >> 8);
            frame[3] = (byte)payload.Length;
            Array.Copy(payload, 0, frame, 4, payload.Length);
            ushort crc = CRC16.Calculation_CRC16(frame, payload.Length + 4);
            frame[payload.Length + 4] = (byte)crc;
            frame[payload.Length + 5] = (byte)(crc >> 8);
            return frame;
        }

        /// <summary>
        /// Sends one request and waits for its answer. On failure sets Communication_Error_Flag
        /// (Time_Out: no answer; Read_Error: bad CRC or refused; Reconnect_Failed: the link was
        /// lost and could not be made again) and returns null. abort (e.g. recEvent) ends the wait
        /// early, also returning null.
        /// </summary>
        public static byte[] SendCommand(Com_FunByte function, byte[] payload, WaitHandle abort = null)
        {
            lock (linkLock)
            {
                if (!TCPDataProcesser.isConnect && !usbDevice.IsOpen && !Reconnect())
                {
                    Communication_Error_Flag = Communication_Error_Flag.Reconnect_Failed;
                    return null;
                }
                lock (receiveBuffer)
                {
                    receiveBuffer.Clear();
                    answerEvent.Reset();
                }
                byte[] frame = BuildFrame(function, payload);
                lastRequest = function + " " + BitConverter.ToString(payload);
                if (usbDevice.IsOpen)
                {
                    usbDevice.Write(frame);
                }
                else
                {
                    tcpDataProcesser.tcpSend(frame, 0, frame.Length);
                }
                WaitHandle[] handles = abort == null ? new WaitHandle[] { answerEvent } : new WaitHandle[] { answerEvent, abort };
                if (WaitHandle.WaitAny(handles, AnswerTimeout) != 0)
                {
                    if (abort == null || !abort.WaitOne(0))
                    {
                        Communication_Error_Flag = Communication_Error_Flag.Time_Out;
                    }
                    return null;
                }
                byte[] answer = answerFrame;
                ushort crc = CRC16.Calculation_CRC16(answer, answer.Length - 2);
                if (answer[answer.Length - 2] != (byte)crc || answer[answer.Length - 1] != (byte)(crc >> 8) || answer[1] != (byte)function)
                {
                    Communication_Error_Flag = Communication_Error_Flag.Read_Error;
                    return null;
                }
                byte[] result = new byte[answer.Length - 6];
                Array.Copy(answer, 4, result, 0, result.Length);
                return result;
            }
        }

        /// <summary>
        /// One new try to reach the controller of the last connect, logging in again.
        /// </summary>
        private static bool Reconnect()
        {
            if (loginPassword == null)
            {
                return false;
            }
            if (usbDeviceID != 0)
            {
                return OpenUsb(usbDeviceID) == HID_RETURN.SUCCESS && Login(loginPassword) == true;
            }
            tcpDataProcesser.setReconnectStatus(true);
            tcpDataProcesser.reconnectTcpSever();
            return tcpDataProcesser.isReconnectStatus() && Login(loginPassword) == true;
        }

        /// <summary>
        /// Logs in with the controller's admin password: true when accepted, false when refused,
        /// null when the request failed (the flag tells why).
        /// </summary>
        private static bool? Login(string password)
        {
            byte[] answer = SendCommand(Com_FunByte.Set_Random_And_Key, Encoding.ASCII.GetBytes(password));
            if (answer == null)
            {
                return null;
            }
            loginPassword = answer[0] == 1 ? password : null;
            return answer[0] == 1;
        }

        /// <summary>
        /// Connect worker of ConnectFaceDialog: connects (or disconnects, IsConnect false), logs in,
        /// changes the password when asked and reads the controller's identity. Any failure ends in
        /// ErrorTip; success leaves it null.
        /// </summary>
        private void ConnectWork(object sender, DoWorkEventArgs e)
        {
            BackgroundStateInfo_Connect info = (BackgroundStateInfo_Connect)e.Argument;
            try
            {
                if (!info.IsConnect)
                {
                    Disconnect();
                    return;
                }
                Disconnect();
                if (info.ConnectType == connectType.USB)
                {
                    HID_RETURN opened = OpenUsb(info.DeviceID);
                    if (opened != HID_RETURN.SUCCESS)
                    {
                        info.ErrorTip = opened == HID_RETURN.DEVICE_FOUND_BUT_NOT_DEVICEID ? Properties.Resources.Err_UsbDeviceIdFail : Properties.Resources.Err_UsbDeviceNotFound;
                        return;
                    }
                    usbDeviceID = info.DeviceID;
                }
                else
                {
                    string error = tcpDataProcesser.connectTcpServer(new TCPDataProcesser.TcpDevice() { IP = info.Ip, Port = info.Port });
                    if (error != null || !TCPDataProcesser.isConnect)
                    {
                        info.ErrorTip = Properties.Resources.Err_ConnectFail + error;
                        return;
                    }
                }
                bool? login = Login(info.Password);
                if (login != true)
                {
                    info.ErrorTip = login == false ? Properties.Resources.Err_SecretError : CommunicationErrorText();
                    Disconnect();
                    return;
                }
                if (info.IsChangePassword)
                {
                    if (SendCommand(Com_FunByte.Set_Password, Encoding.ASCII.GetBytes(info.NewPassword)) == null)
                    {
                        info.ErrorTip = Properties.Resources.Err_WriteDataFail;
                        Disconnect();
                        return;
                    }
                    loginPassword = info.NewPassword;
                }
                byte[] answer = SendCommand(Com_FunByte.readDLCInfo, new byte[0]);
                if (answer == null || answer.Length < 24)
                {
                    info.ErrorTip = CommunicationErrorText();
                    Disconnect();
                    return;
                }
                DLC_02_device device = new DLC_02_device();
                Array.Copy(answer, 0, device.Version_Byte, 0, 3);
                Array.Copy(answer, 3, device.Gtin_byte, 0, 6);
                Array.Copy(answer, 9, device.ID_byte, 0, 8);
                Array.Copy(answer, 17, device.MAC_byte, 0, 6);
                device.AC_status = answer[23];
                device.Version = "R" + answer[0] + "." + answer[1] + "." + answer[2];
                connectedDevice = device;
            }
            catch (Exception ex)
            {
                info.ErrorTip = ex.Message;
            }
        }

        /// <summary>
        /// Logs out (when logged in) and closes the link.
        /// </summary>
        private static void Disconnect()
        {
            if (loginPassword != null && (TCPDataProcesser.isConnect || usbDevice.IsOpen))
            {
                SendCommand(Com_FunByte.Set_Disconnect, new byte[0]);
            }
            loginPassword = null;
            usbDeviceID = 0;
            usbDevice.Close(true);
            tcpDataProcesser.disconnectTcpSever(true);
        }

        /// <summary>
        /// Opens the controller's HID device that takes the profile's device ID.
        /// </summary>
        private static HID_RETURN OpenUsb(byte deviceID)
        {
            return usbDevice.Open(DLC_02.Name, () =>
            {
                byte[] answer = SendCommand(Com_FunByte.Set_Connenct_ID, new byte[] { deviceID });
                return answer != null && answer[0] == 1;
            });
        }

        private static string CommunicationErrorText()
        {
            return Communication_Error_Flag == Communication_Error_Flag.Time_Out ? Properties.Resources.QueryAddressTimeOut : Properties.Resources.DlcCommucationError;
        }
    }
}
