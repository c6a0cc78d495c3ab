using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace DLC02
{
    /// <summary>
    /// The background work that the dialogs start: each DoWork talks to the controller through
    /// SendCommand and reports through Communication_Error_Flag and its e.Argument.
    /// </summary>
    public partial class DLC_Main_Form
    {
        private static readonly char[] BUS_Char = new char[] { 'X', 'A', 'B' };

        #region scan
        /// <summary>
        /// PopupDialog Bus_Searching: asks the controller what sits on bus A and bus B, checks that
        /// each lamp answers, and fills Bus[1] and Bus[2]. Extension keeps what the project has
        /// and adds what is new; re-install (sent as the request's second byte) has the controller
        /// reset the lamps to factory values and starts both buses afresh.
        /// </summary>
        private void ScanWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = (BackgroundWorker)sender;
            BackgroundStateInfo info = (BackgroundStateInfo)e.Argument;
            Operating_Mode = System_Operating_Mode.Bus_Searching;
            worker.ReportProgress(info.SCAN_PROGRESS_START);
            List<LED_device>[] lamps = new List<LED_device>[3];
            List<Input_device>[] devices = new List<Input_device>[3];
            for (byte bus = 1; bus <= 2; bus++)
            {
                info.Bus_ID = BUS_Char[bus].ToString();
                byte[] answer = SendCommand(Com_FunByte.addressing, new byte[] { bus, (byte)info.selected_state }, recEvent);
                if (worker.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }
                if (answer == null)
                {
                    return;
                }
                lamps[bus] = new List<LED_device>();
                devices[bus] = new List<Input_device>();
                int pos = 0;
                int lampCount = answer[pos++];
                for (int i = 0; i < lampCount; i++, pos += 2)
                {
                    LED_device led = new LED_device();
                    led.BusIndex = bus;
                    led.LedIndex = answer[pos];
                    led.ColorMode = (DT8_ColorMode)answer[pos + 1];
                    led.TwMaxMinConfig[0] = answer[pos + 1];
                    if (led.ColorMode == DT8_ColorMode.Temperature_Tc)
                    {
                        // 2700 K to 8000 K until the user sets the lamp's own limits.
                        led.TwMaxMinConfig = new int[] { answer[pos + 1], 370, 125, 370, 125 };
                    }
                    led.Name = "Lamp" + BUS_Char[bus] + answer[pos].ToString("00");
                    led.Text = "Lamp " + answer[pos];
                    // Every lamp found must answer a status query.
                    byte[] status = SendCommand(Com_FunByte.pass_through, new byte[] { bus, (byte)(answer[pos] << 1 | 1), 0x90 }, recEvent);
                    if (status == null || status[0] != 1)
                    {
                        info.Scan_error_lamp[bus - 1] += answer[pos] + ",";
                    }
                    lamps[bus].Add(led);
                }
                int deviceCount = answer[pos++];
                for (int i = 0; i < deviceCount; i++)
                {
                    Input_device device = new Input_device();
                    device.BusIndex = bus;
                    device.ShortAddress = answer[pos];
                    Array.Copy(answer, pos + 1, device.Gtin_Byte, 0, 6);
                    device.Name = "Device" + BUS_Char[bus] + answer[pos].ToString("00");
                    device.NodeName = device.Name;
                    device.Text = "Device " + answer[pos];
                    device.NodeSymbol = device.TextRelation;
                    device.LinkRealDevice = true;
                    device.ScanHaveDeivce = true;
                    device.DeviceIndex = (byte)i;
                    device.Instance_Num = answer[pos + 7];
                    device.Instance_List = new Instance[device.Instance_Num];
                    for (int k = 0; k < device.Instance_Num; k++)
                    {
                        Instance instance = NewInstance(device, (Instance_Type)answer[pos + 8 + k], k);
                        if (instance == null)
                        {
                            info.Scan_error_device[bus - 1] += device.ShortAddress + ",";
                            instance = new Undefined_Instance(device.Name, bus, device.ShortAddress, device.DeviceIndex);
                        }
                        instance.Instance_Index = k;
                        instance.Name = device.Name + "_" + k;
                        instance.Text = device.Text + "." + k + " " + instance.GetType().Name.Replace("_Instance", "");
                        instance.LinkRealInstance = true;
                        device.Instance_List[k] = instance;
                    }
                    pos += 8 + device.Instance_Num;
                    devices[bus].Add(device);
                }
                worker.ReportProgress(bus == 1 ? info.SCAN_PROGRESS_ADDR : info.SCAN_PROGRESS_ADDR_1);
            }
            for (int bus = 1; bus <= 2; bus++)
            {
                if (info.selected_state == BackgroundStateInfo.Scan_selected.reInstall)
                {
                    Bus[bus].LED_list.Clear();
                    Bus[bus].Input_device_list.Clear();
                    foreach (Group group in Bus[bus].Group_list)
                    {
                        Array.Clear(group.LampMember, 0, group.LampMember.Length);
                    }
                }
                foreach (LED_device led in lamps[bus])
                {
                    if (!Bus[bus].LED_list.Any(l => l.LedIndex == led.LedIndex))
                    {
                        Bus[bus].LED_list.Add(led);
                    }
                }
                foreach (Input_device device in devices[bus])
                {
                    if (!Bus[bus].Input_device_list.Any(d => d.ShortAddress == device.ShortAddress))
                    {
                        Bus[bus].Input_device_list.Add(device);
                    }
                }
                Bus[bus].LED_list.Sort((a, b) => a.LedIndex.CompareTo(b.LedIndex));
            }
            if (info.Scan_error_lamp[0] != "" || info.Scan_error_lamp[1] != "")
            {
                Communication_Error_Flag = Communication_Error_Flag.Scan_Lamp_Read_Error;
            }
            else if (info.Scan_error_device[0] != "" || info.Scan_error_device[1] != "")
            {
                Communication_Error_Flag = Communication_Error_Flag.Scan_Device_Read_Error;
            }
            worker.ReportProgress(info.SCAN_PROGRESS_SUM);
        }

        /// <summary>
        /// The instance of the given type, also listed in the device's list for that type; null
        /// for a type that an input device does not have.
        /// </summary>
        private static Instance NewInstance(Input_device device, Instance_Type type, int index)
        {
            byte bus = device.BusIndex;
            switch (type)
            {
                case Instance_Type.Button_type:
                    Button_Instance button = new Button_Instance(device.Name, bus, device.ShortAddress, device.DeviceIndex);
                    device.button_Instances.Add(button);
                    return button;
                case Instance_Type.Occupancy_type:
                    Sensor_Occupancy_Instance occupancy = new Sensor_Occupancy_Instance(device.Name, bus, device.ShortAddress, device.DeviceIndex);
                    device.sensor_Occupancy_Instances.Add(occupancy);
                    return occupancy;
                case Instance_Type.Light_type:
                    Sensor_Light_Instance light = new Sensor_Light_Instance(device.Name, bus, device.ShortAddress, device.DeviceIndex);
                    device.sensor_Light_Instances.Add(light);
                    return light;
                case Instance_Type.Absolute_type:
                    Absolute_Instance absolute = new Absolute_Instance(device.Name, bus, device.ShortAddress, device.DeviceIndex);
                    device.absolute_Instances.Add(absolute);
                    return absolute;
                case Instance_Type.Undefined_type:
                    return new Undefined_Instance(device.Name, bus, device.ShortAddress, device.DeviceIndex);
            }
            return null;
        }
        #endregion

        #region lamp test and current setting
        /// <summary>
        /// LampTestDialog's addressing run: lamps the controller finds on a bus are OFF, all other
        /// addresses OFFLine.
        /// </summary>
        private void LampTestWork(object sender, DoWorkEventArgs e)
        {
            Operating_Mode = System_Operating_Mode.Lamp_Test;
            for (byte bus = 1; bus <= 2; bus++)
            {
                byte[] answer = SendCommand(Com_FunByte.addressing, new byte[] { bus });
                if (answer == null)
                {
                    return;
                }
                for (int address = 0; address < 64; address++)
                {
                    lampStatusList[bus - 1, address] = Lamp_status.OFFLine;
                }
                for (int i = 0; i < answer[0]; i++)
                {
                    lampStatusList[bus - 1, answer[1 + i * 2]] = Lamp_status.OFF;
                }
            }
        }

        /// <summary>
        /// CurrentSettingDialog: the level worked out from the currents becomes the maximum level
        /// of the lamp (or of every lamp on the bus for broadcast 0xFF): DTR0, then SET MAX LEVEL.
        /// </summary>
        private void CurrentSettingWork(object sender, DoWorkEventArgs e)
        {
            BackgroundStateInfo_CurrentSet info = (BackgroundStateInfo_CurrentSet)e.Argument;
            byte level = (byte)Math.Max(0, Math.Min(254, Math.Round(info.currentLevel)));
            byte address = info.address == 0xFF ? (byte)0xFF : (byte)(info.address << 1 | 1);
            if (SendCommand(Com_FunByte.pass_through, new byte[] { info.BusId, 0xA3, level }) != null)
            {
                SendCommand(Com_FunByte.pass_through, new byte[] { info.BusId, address, 0x2A });
            }
        }
        #endregion

        #region summer time and admin password
        /// <summary>
        /// SummerTimeSettingDialog: reads the 11 summer-time bytes into SummerDataTime, or writes
        /// them. A controller that does not answer is reported as MCU_NO_Report_SPECIAL, a refused
        /// write as Write_Failed.
        /// </summary>
        private void SummerTimeWork(object sender, DoWorkEventArgs e)
        {
            BackgroundStateInfo_Summer info = (BackgroundStateInfo_Summer)e.Argument;
            byte[] request = new byte[1 + info.SummerDataTime.Length];
            request[0] = (byte)info.operationMode;
            if (info.operationMode == summerOperationMode.Write)
            {
                Array.Copy(info.SummerDataTime, 0, request, 1, info.SummerDataTime.Length);
                request = SendCommand(Com_FunByte.Daylight_saving, request);
                if (request == null && Communication_Error_Flag != Communication_Error_Flag.Reconnect_Failed)
                {
                    Communication_Error_Flag = Communication_Error_Flag.Write_Failed;
                }
                return;
            }
            byte[] answer = SendCommand(Com_FunByte.Daylight_saving, new byte[] { request[0] });
            if (answer == null || answer.Length != info.SummerDataTime.Length)
            {
                NoReply();
                return;
            }
            Array.Copy(answer, info.SummerDataTime, answer.Length);
        }

        /// <summary>
        /// ProjectSetSecret's admin tab: the controller's admin password (BackgroundStateInfo_public
        /// .str), which the next connect needs.
        /// </summary>
        private void AdminPasswordWork(object sender, DoWorkEventArgs e)
        {
            BackgroundStateInfo_public info = (BackgroundStateInfo_public)e.Argument;
            if (SendCommand(Com_FunByte.Set_Password, System.Text.Encoding.ASCII.GetBytes(info.str)) == null)
            {
                NoReply();
                return;
            }
            loginPassword = info.str;
        }

        /// <summary>
        /// A request the controller did not answer, as the dialogs report it.
        /// </summary>
        private static void NoReply()
        {
            if (Communication_Error_Flag != Communication_Error_Flag.Reconnect_Failed)
            {
                Communication_Error_Flag = Communication_Error_Flag.MCU_NO_Report_SPECIAL;
            }
        }
        #endregion

        #region groups and scenes
        /// <summary>
        /// One DALI forward frame to the lamps of a bus (a = address byte, b = opcode); false when
        /// the controller did not take it.
        /// </summary>
        private static bool Dali(int bus, byte a, byte b)
        {
            return SendCommand(Com_FunByte.pass_through, new byte[] { (byte)bus, a, b }) != null;
        }

        /// <summary>
        /// Sets DTR0, DTR1 and DTR2 (low byte first), then sends a DT8 command.
        /// </summary>
        private static bool DaliDT8(int bus, byte a, byte b, params byte[] dtr)
        {
            byte[] dtrAddress = new byte[] { 0xA3, 0xC3, 0xC5 };
            for (int i = 0; i < dtr.Length; i++)
            {
                if (!Dali(bus, dtrAddress[i], dtr[i]))
                {
                    return false;
                }
            }
            return Dali(bus, 0xC1, 8) && Dali(bus, a, b);
        }

        /// <summary>
        /// The scene j of a lamp: for a DT8 lamp first its colour in the given mode as the
        /// temporary colour, then the level (255 = removed) through DTR0 and SET SCENE.
        /// </summary>
        private static bool WriteScene(LED_device led, int j, DT8_ColorMode colorMode)
        {
            int bus = led.BusIndex;
            byte a = (byte)(led.LedIndex << 1 | 1);
            bool ok = true;
            if (led.ColorMode != DT8_ColorMode.TheDeviceIsDT6 && !led.SceneRemove[j])
            {
                switch (colorMode)
                {
                    case DT8_ColorMode.Temperature_Tc:
                        ok = led.SceneTw[j] == 65535 || DaliDT8(bus, a, 0xE7, (byte)led.SceneTw[j], (byte)(led.SceneTw[j] >> 8));
                        break;
                    case DT8_ColorMode.xy_Coordinate:
                        ok = DaliDT8(bus, a, 0xE0, (byte)led.Scene_xy[j, 0], (byte)(led.Scene_xy[j, 0] >> 8)) && DaliDT8(bus, a, 0xE1, (byte)led.Scene_xy[j, 1], (byte)(led.Scene_xy[j, 1] >> 8));
                        break;
                    case DT8_ColorMode.RGB:
                    case DT8_ColorMode.RGBW:
                        ok = DaliDT8(bus, a, 0xEB, led.SceneRgbw[j, 0], led.SceneRgbw[j, 1], led.SceneRgbw[j, 2])
                            && (colorMode == DT8_ColorMode.RGB || DaliDT8(bus, a, 0xEC, led.SceneRgbw[j, 3]));
                        break;
                }
            }
            return ok && Dali(bus, 0xA3, led.SceneRemove[j] ? (byte)255 : led.Scene[j]) && Dali(bus, a, (byte)(0x40 + j));
        }

        /// <summary>
        /// BulkSettingSelection: writes the scenes of every lamp flagged GroupDownloadFlag on the
        /// bus. A lamp that does not answer lands in the error table (download_Lamp_Error).
        /// </summary>
        private void GroupSceneWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = (BackgroundWorker)sender;
            BackgroundStateInfo info = (BackgroundStateInfo)e.Argument;
            Operating_Mode = System_Operating_Mode.Group_Write_Scene_Para;
            int row = info.bus_index - 1;
            foreach (LED_device led in Bus[info.bus_index].LED_list.Where(l => l.GroupDownloadFlag))
            {
                if (worker.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }
                byte[] status = SendCommand(Com_FunByte.pass_through, new byte[] { led.BusIndex, (byte)(led.LedIndex << 1 | 1), 0x90 });
                bool ok = status != null && status[0] == 1;
                for (int j = 0; j < 16 && ok; j++)
                {
                    ok = WriteScene(led, j, (DT8_ColorMode)info.colorMode);
                }
                if (!ok)
                {
                    if (Communication_Error_Flag == Communication_Error_Flag.Reconnect_Failed)
                    {
                        return;
                    }
                    info.download_error_lamp[row, info.lamp_Length[row]++] = led.LedIndex;
                }
            }
            Communication_Error_Flag = info.lamp_Length[row] > 0 ? Communication_Error_Flag.download_Lamp_Error : Communication_Error_Flag.Idle;
        }
        #endregion
    }
}
