/*
 * Apart from the Dali and DaliDT8 helpers, each request made here is a SendCommand call, and
 * failures are reported through Communication_Error_Flag; the failure handling leaves a
 * Reconnect_Failed flag in place instead of replacing it with a step's own flag. Lamps are written
 * and read as DALI commands in pass_through frames addressed by short address. Input device
 * instances are written and read through numbered settings, whose order InstanceSettings fixes for
 * both directions. Effects go down in a fixed order and come back through the same size table, and
 * ReadEffect and ReadInput attach them again to the project's lamps, devices and lists. The
 * BackgroundWorker entry points set Operating_Mode first and leave their outcome in the flag or in
 * the BackgroundStateInfo they are given.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;

namespace DLC02
{
    /// <summary>
    /// What PopupDialog's download, upload, firmware and tree read/write modes run: lamps and
    /// input devices through the DALI pass-through, effects and what they use through the
    /// controller's effect store.
    /// </summary>
    public partial class DLC_Main_Form
    {
        /// <summary>
        /// The lamp or input device of the tree node that ClickTree_Read / _Write works on.
        /// </summary>
        private object treeTarget;
        /// <summary>
        /// The image FirmwareWork sends in 1024-byte pieces; it must be set before that worker
        /// runs, since its Length is read unchecked.
        /// </summary>
        private byte[] firmware;

        #region lamps and input devices
        /// <summary>
        /// Sends bus, address and command as one pass_through request and treats an answer whose
        /// first byte is not 1 as no answer, so callers only see null or an answer whose data
        /// starts at index 1.
        /// </summary>
        private static byte[] DaliQuery(int bus, byte a, byte b)
        {
            // Unlike DeviceFrame, the answer is filtered here; a refused query does not set
            // Communication_Error_Flag, only a failed SendCommand does.
            byte[] answer = SendCommand(Com_FunByte.pass_through, new byte[] { (byte)bus, a, b });
            return answer != null && answer[0] == 1 ? answer : null;
        }

        /// <summary>
        /// Groups, scenes and, for a Tc lamp, its colour temperature limits and step, for an RGB
        /// or RGBW lamp its control byte. False when the lamp does not answer or a command fails.
        /// </summary>
        private static bool WriteLamp(LED_device led)
        {
            int bus = led.BusIndex;
            // Short address shifted left with the low bit set, as the command form of the address
            // byte: LedIndex 5 gives 0x0B.
            byte a = (byte)(led.LedIndex << 1 | 1);
            // The first query doubles as a presence check, so an absent lamp fails before any
            // group or scene is changed.
            if (DaliQuery(bus, a, 0x90) == null)
            {
                return false;
            }
            // All 16 groups are written every time, so the lamp ends up in exactly the groups
            // flagged in the project and leaves the others.
            for (int g = 0; g < 16; g++)
            {
                bool member = g < 8 ? led.Group_0_7[g] : led.Group_8_15[g - 8];
                // Members get 0x60 + g and non-members 0x70 + g; for example, membership of group
                // 3 sends 0x63 and its absence 0x73.
                if (!Dali(bus, a, (byte)((member ? 0x60 : 0x70) + g)))
                {
                    return false;
                }
            }
            // Scenes are written after the groups, and a failure at any scene stops the lamp
            // there, leaving earlier writes in place.
            for (int j = 0; j < 16; j++)
            {
                if (!WriteScene(led, j, led.ColorMode))
                {
                    return false;
                }
            }
            if (led.ColorMode == DT8_ColorMode.Temperature_Tc)
            {
                // Coolest, warmest, physical coolest, physical warmest.
                int[] limits = new int[] { led.TwMaxMinConfig[4], led.TwMaxMinConfig[3], led.TwMaxMinConfig[2], led.TwMaxMinConfig[1] };
                // Each limit goes out as low byte then high byte with its index 0 to 3 in the
                // order of the array above; a limit of 370 sends 0x72, 0x01.
                for (byte i = 0; i < 4; i++)
                {
                    if (!DaliDT8(bus, a, (byte)DT8_LED_command.store_colour_temperature_Tc_limit, (byte)limits[i], (byte)(limits[i] >> 8), i))
                    {
                        return false;
                    }
                }
                return DaliDT8(bus, a, (byte)DT8_LED_command.Store_Tc_Step_Increment, led.TwStep);
            }
            if (led.ColorMode == DT8_ColorMode.RGB || led.ColorMode == DT8_ColorMode.RGBW)
            {
                // RGB and RGBW lamps get only the low byte of TwMaxMinConfig[1]; other colour
                // modes get no extra command after the scenes.
                return DaliDT8(bus, a, (byte)DT8_LED_command.set_temporary_rgbwaf_control, (byte)led.TwMaxMinConfig[1]);
            }
            return true;
        }

        /// <summary>
        /// Reads a lamp's groups and scenes into the project.
        /// </summary>
        private static bool ReadLamp(LED_device led)
        {
            int bus = led.BusIndex;
            byte a = (byte)(led.LedIndex << 1 | 1);
            // The high group byte is only asked for once the low one has answered, so a single
            // null check on high covers both queries.
            byte[] low = DaliQuery(bus, a, 0xC0);
            byte[] high = low == null ? null : DaliQuery(bus, a, 0xC1);
            if (high == null)
            {
                return false;
            }
            for (int g = 0; g < 16; g++)
            {
                // Group g is bit g % 8 of the data byte: a low answer of 0x05 puts the lamp in
                // groups 0 and 2.
                bool member = ((g < 8 ? low[1] : high[1]) >> (g % 8) & 1) == 1;
                if (g < 8)
                {
                    led.Group_0_7[g] = member;
                }
                else
                {
                    led.Group_8_15[g - 8] = member;
                }
                // The bus's group list is updated together with the lamp's own flags, so both
                // views of membership stay the same.
                Bus[bus].Group_list[g].LampMember[led.LedIndex] = member;
            }
            // The scene level is turned into a percentage through the lamp's dimming curve, so the
            // same stored level shows different percentages on a linear and on a standard lamp.
            double[] curve = led.dimCurveType == DimCurveType.Liner ? Liner_LightLevel : LightLevel;
            for (int j = 0; j < 16; j++)
            {
                byte[] scene = DaliQuery(bus, a, (byte)(0xB0 + j));
                if (scene == null)
                {
                    return false;
                }
                led.Scene[j] = scene[1];
                // A level of 255 marks a removed scene; its percentage is set to 101, one above
                // the top of the range, to tell it apart from any real level.
                led.SceneRemove[j] = scene[1] == 255;
                led.Scene_percent[j] = scene[1] == 255 ? 101.0f : (float)curve[scene[1]];
            }
            return true;
        }

        /// <summary>
        /// The settings of an input device instance by number, as the device keeps them; null
        /// for an instance without settings.
        /// </summary>
        private static int[] InstanceSettings(Instance instance)
        {
            // Index n of the returned array is setting number n of the instance: WriteDevice sends
            // it with 0x30 + n, ReadDevice reads it with 0x40 + n, and SetInstanceSettings must
            // take the values back in the same order.
            switch (instance)
            {
                case Button_Instance b:
                    return new int[] { b.SetShortTimer, b.SetDoubleTimer, b.SetRepeatTimer, b.SetStuckTimer, b.EventFilter0_7 };
                case Sensor_Light_Instance l:
                    // Flags are sent as 1 or 0 and read back as true only for exactly 1.
                    return new int[] { l.SetReportTime, l.SetDeadTime, l.SetHysteresis, l.SetHysteresusMin, l.illuminanceLevelFlag ? 1 : 0 };
                case Sensor_Occupancy_Instance o:
                    return new int[] { o.SetHoldTime, o.SetReportTime, o.SetDeadTime };
                case Absolute_Instance s:
                    return new int[] { s.SetReportTimer, s.SetDeadTimer, s.AbsolutePositionEnable ? 1 : 0 };
            }
            // An instance of any other type is skipped by both WriteDevice and ReadDevice.
            return null;
        }

        /// <summary>
        /// Stores a settings array produced in InstanceSettings order back on the instance; v must
        /// be at least as long as InstanceSettings gives for that type.
        /// </summary>
        private static void SetInstanceSettings(Instance instance, int[] v)
        {
            switch (instance)
            {
                case Button_Instance b:
                    b.SetShortTimer = v[0];
                    b.SetDoubleTimer = v[1];
                    b.SetRepeatTimer = v[2];
                    b.SetStuckTimer = v[3];
                    // The button filter goes through SetEventFilter, so the per-event flags follow
                    // the stored byte.
                    SetEventFilter(b, (byte)v[4]);
                    break;
                case Sensor_Light_Instance l:
                    l.SetReportTime = v[0];
                    l.SetDeadTime = v[1];
                    l.SetHysteresis = v[2];
                    l.SetHysteresusMin = v[3];
                    l.illuminanceLevelFlag = v[4] == 1;
                    break;
                case Sensor_Occupancy_Instance o:
                    o.SetHoldTime = v[0];
                    o.SetReportTime = v[1];
                    o.SetDeadTime = v[2];
                    break;
                case Absolute_Instance s:
                    s.SetReportTimer = v[0];
                    s.SetDeadTimer = v[1];
                    s.AbsolutePositionEnable = v[2] == 1;
                    break;
            }
        }

        /// <summary>
        /// The event filter bits and the flags that mirror them, release (bit 0) to stuck (bit 7).
        /// </summary>
        private static void SetEventFilter(Button_Instance button, byte filter)
        {
            // For example, a filter of 0x14 enables only short press (4) and long press start
            // (16).
            button.EventFilter0_7 = filter;
            button.buttonReleaseEventEnable = (filter & 1) != 0;
            button.buttonPressEventEnable = (filter & 2) != 0;
            button.shortPressEventEnable = (filter & 4) != 0;
            button.doublePressEventEnable = (filter & 8) != 0;
            button.longPressStartEventEnable = (filter & 16) != 0;
            button.longPressRepeatEventEnable = (filter & 32) != 0;
            button.longPressStopEventEnable = (filter & 64) != 0;
            button.buttonStuckEventEnable = (filter & 128) != 0;
        }

        /// <summary>
        /// Sends bus, the device's short address in command form, the instance number and an
        /// operation byte; the raw answer is returned, so callers check its first byte themselves.
        /// </summary>
        private static byte[] DeviceFrame(Input_device device, int instance, byte op)
        {
            return SendCommand(Com_FunByte.pass_through, new byte[] { device.BusIndex, (byte)(device.ShortAddress << 1 | 1), (byte)instance, op });
        }

        /// <summary>
        /// Writes every instance's settings: DTR1:DTR0, then SET setting n (0x30 + n).
        /// </summary>
        private static bool WriteDevice(Input_device device)
        {
            // A device that is there answers the query of its first setting.
            byte[] present = DeviceFrame(device, 0, 0x40);
            // A failed presence query stops the device before any setting is written.
            if (present == null || present[0] != 1)
            {
                return false;
            }
            for (int i = 0; i < (device.Instance_List?.Length ?? 0); i++)
            {
                int[] settings = InstanceSettings(device.Instance_List[i]);
                for (int n = 0; settings != null && n < settings.Length; n++)
                {
                    // Each value goes out as two frames, low byte with 0x30 and high byte with
                    // 0x31, followed by the addressed SET frame: 300 sends 0x2C, then 0x01, then
                    // 0x30 + n for the instance. Here only a missing answer counts as failure; the
                    // answers' first bytes are not checked.
                    if (SendCommand(Com_FunByte.pass_through, new byte[] { device.BusIndex, 0xC1, 0x30, (byte)settings[n] }) == null
                        || SendCommand(Com_FunByte.pass_through, new byte[] { device.BusIndex, 0xC1, 0x31, (byte)(settings[n] >> 8) }) == null
                        || DeviceFrame(device, i, (byte)(0x30 + n)) == null)
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Reads every instance's settings from the device into the project; there is no separate
        /// presence check, the first query that fails ends the read with false.
        /// </summary>
        private static bool ReadDevice(Input_device device)
        {
            for (int i = 0; i < (device.Instance_List?.Length ?? 0); i++)
            {
                int[] settings = InstanceSettings(device.Instance_List[i]);
                for (int n = 0; settings != null && n < settings.Length; n++)
                {
                    // The settings array from InstanceSettings is used as a buffer, so its length
                    // decides how many numbers are queried for each instance.
                    byte[] answer = DeviceFrame(device, i, (byte)(0x40 + n));
                    if (answer == null || answer[0] != 1)
                    {
                        return false;
                    }
                    // Low byte comes first: an answer of 01 2C 01 gives 300.
                    settings[n] = answer[1] | answer[2] << 8;
                }
                // Values are stored only once all settings of an instance are read, so a failure
                // leaves that instance unchanged while earlier instances keep their new values.
                if (settings != null)
                {
                    SetInstanceSettings(device.Instance_List[i], settings);
                }
            }
            return true;
        }
        #endregion

        #region download and upload
        /// <summary>
        /// PopupDialog Down_Load: the parameters of every lamp and input device ("all" or
        /// "device") and the effects with what they use ("all" or "effect").
        /// </summary>
        private void DownloadWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = (BackgroundWorker)sender;
            BackgroundStateInfo info = (BackgroundStateInfo)e.Argument;
            Operating_Mode = System_Operating_Mode.Down_Load;
            // The effect choice skips the lamp and device pass, and the device choice below skips
            // the effects, so all does both.
            if (info.download_state != BackgroundStateInfo.Down_selected.effect)
            {
                // Buses are numbered 1 and 2 in Bus, while the error arrays in info use 0 and 1.
                for (int bus = 1; bus <= 2; bus++)
                {
                    foreach (LED_device led in Bus[bus].LED_list)
                    {
                        // Cancellation is checked before each lamp only; a device pass that has
                        // started runs to the end of the bus.
                        if (worker.CancellationPending)
                        {
                            e.Cancel = true;
                            return;
                        }
                        // Up to 32 failed addresses are kept per bus; further failures are not
                        // recorded, though the lamp still counts as failed through the count check
                        // below.
                        if (!WriteLamp(led) && info.lamp_Length[bus - 1] < 32)
                        {
                            info.download_error_lamp[bus - 1, info.lamp_Length[bus - 1]++] = led.LedIndex;
                        }
                    }
                    foreach (Input_device device in Bus[bus].Input_device_list)
                    {
                        if (!WriteDevice(device) && info.device_Length[bus - 1] < 32)
                        {
                            info.download_error_device[bus - 1, info.device_Length[bus - 1]++] = device.ShortAddress;
                        }
                    }
                }
                // A lost link keeps Reconnect_Failed and stops here rather than being turned into
                // a lamp or device error.
                if (Communication_Error_Flag == Communication_Error_Flag.Reconnect_Failed)
                {
                    return;
                }
                // Lamp errors take precedence over device errors when both occur; with no errors
                // the flag is reset to Idle, which clears any Time_Out left by a single failed
                // request.
                Communication_Error_Flag = info.lamp_Length[0] + info.lamp_Length[1] > 0 ? Communication_Error_Flag.download_Lamp_Error
                    : info.device_Length[0] + info.device_Length[1] > 0 ? Communication_Error_Flag.download_Device_Error : Communication_Error_Flag.Idle;
                // Any failed lamp or device stops the download before the effects are sent.
                if (Communication_Error_Flag != Communication_Error_Flag.Idle)
                {
                    return;
                }
            }
            if (info.download_state != BackgroundStateInfo.Down_selected.device)
            {
                DownloadEffects();
            }
        }

        /// <summary>
        /// Clear, then relay parameters, sequence steps, the effects' sizes, each effect and its
        /// name; the first failure sets the flag of its step.
        /// </summary>
        private static void DownloadEffects()
        {
            // The controller's effect store is cleared first, so later failures leave it partly
            // written rather than holding a mix of old and new effects.
            if (SendCommand(Com_FunByte.clearAllEff, new byte[0]) == null)
            {
                DownloadFailed(Communication_Error_Flag.download_Clear_Effect_Error);
                return;
            }
            for (int i = 0; i < Relay.Count; i++)
            {
                // Relay payload is its index followed by its settings bytes.
                if (SendCommand(Com_FunByte.Set_Relay_Para, new byte[] { (byte)i }.Concat(Settings(Relay[i])).ToArray()) == null)
                {
                    DownloadFailed(Communication_Error_Flag.download_Relay_Info_Error);
                    return;
                }
            }
            for (int i = 0; i < sequence_Events.Count; i++)
            {
                // Payload is sequence index, step count, then each step as a length byte followed
                // by its bytes: two steps of 3 and 2 bytes give i, 2, 3, a, b, c, 2, d, e, the
                // same layout UploadWork parses back.
                List<byte> steps = new List<byte>() { (byte)i, (byte)sequence_Events[i].Sequence_Step_Events.Count };
                foreach (Sequence_Step_event step in sequence_Events[i].Sequence_Step_Events)
                {
                    byte[] settings = Settings(step);
                    steps.Add((byte)settings.Length);
                    steps.AddRange(settings);
                }
                if (SendCommand(Com_FunByte.Set_Sequence_Step, steps.ToArray()) == null)
                {
                    DownloadFailed(Communication_Error_Flag.download_Sequence_Info_Error);
                    return;
                }
            }
            // Size table: effect count, then for each effect its index and its byte length, low
            // byte first; a 300-byte effect with index 4 adds 04 2C 01.
            List<byte> sizes = new List<byte>() { (byte)Effect.Count };
            List<byte[]> effects = Effect.Select(EffectBytes).ToList();
            for (int i = 0; i < Effect.Count; i++)
            {
                // Effect_Size is updated on the project effect even if the size check below then
                // stops the download.
                Effect[i].Effect_Size = effects[i].Length;
                sizes.AddRange(new byte[] { (byte)Effect[i].Effect_Index, (byte)effects[i].Length, (byte)(effects[i].Length >> 8) });
            }
            // The total is checked before Set_Effect_Size, so an oversized set sends no effect
            // bodies, although clear, relays and sequences have already gone.
            if (effects.Sum(bytes => bytes.Length) > (int)Effect_MCU_Size.Effect_Mcu_Max_size)
            {
                Communication_Error_Flag = Communication_Error_Flag.Download_Over_Size;
                return;
            }
            if (SendCommand(Com_FunByte.Set_Effect_Size, sizes.ToArray()) == null)
            {
                DownloadFailed(Communication_Error_Flag.download_Effect_Crast_Error);
                return;
            }
            for (int i = 0; i < Effect.Count; i++)
            {
                // Each body is sent with its index in front, then its text as UTF-8 with the same
                // index; a null text sends the index alone.
                if (SendCommand(Com_FunByte.setEffect, new byte[] { (byte)Effect[i].Effect_Index }.Concat(effects[i]).ToArray()) == null)
                {
                    DownloadFailed(Communication_Error_Flag.download_Effect_Lamp_Error);
                    return;
                }
                if (SendCommand(Com_FunByte.Download_Link_Relation, new byte[] { (byte)Effect[i].Effect_Index }.Concat(Encoding.UTF8.GetBytes(Effect[i].Effect_Text ?? "")).ToArray()) == null)
                {
                    DownloadFailed(Communication_Error_Flag.download_Effect_Group_Error);
                    return;
                }
            }
        }

        /// <summary>
        /// Keeps Reconnect_Failed, so the dialog reports the lost link and not the step where it
        /// happened.
        /// </summary>
        private static void DownloadFailed(Communication_Error_Flag flag)
        {
            if (Communication_Error_Flag != Communication_Error_Flag.Reconnect_Failed)
            {
                Communication_Error_Flag = flag;
            }
        }

        /// <summary>
        /// PopupDialog Effect_Upload: reads the effects back and rebuilds the project's effects,
        /// joined to the scanned lamps and input devices; what is missing lands in
        /// error_lamp_address / error_device_address.
        /// </summary>
        private void UploadWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = (BackgroundWorker)sender;
            BackgroundStateInfo info = (BackgroundStateInfo)e.Argument;
            Operating_Mode = System_Operating_Mode.Effect_Upload;
            // recEvent is passed as the abort handle, so the read can end early without being
            // taken as a timeout.
            byte[] sizes = SendCommand(Com_FunByte.Upload_Effect_Size, new byte[0], recEvent);
            if (sizes == null || sizes.Length == 0)
            {
                UploadFailed(worker, e, Communication_Error_Flag.Upload_Effect_Seize_Wait_Timeout);
                return;
            }
            worker.ReportProgress(info.UPLOAD_PROGRESS_THROGRH);
            List<EFFECT> effects = new List<EFFECT>();
            // The size table has the layout DownloadEffects sends: sizes[0] is the count, then
            // three bytes per effect starting at 1 + k * 3.
            for (int k = 0; k < sizes[0]; k++)
            {
                int index = sizes[1 + k * 3];
                byte[] bytes = SendCommand(Com_FunByte.readAllEff, new byte[] { (byte)index }, recEvent);
                // An answer whose length differs from the size in the table counts as a bad effect
                // rather than a timeout.
                if (bytes == null || bytes.Length != (sizes[2 + k * 3] | sizes[3 + k * 3] << 8))
                {
                    UploadFailed(worker, e, bytes == null ? Communication_Error_Flag.Upload_Effect_Wait_Timeout : Communication_Error_Flag.Upload_effect_Error);
                    return;
                }
                byte[] name = SendCommand(Com_FunByte.Upload_Vir_Real_Relation, new byte[] { (byte)index }, recEvent);
                if (name == null)
                {
                    UploadFailed(worker, e, Communication_Error_Flag.Upload_Effect_Relation_Error);
                    return;
                }
                EFFECT effect = new EFFECT() { Effect_Index = index, Effect_Name = "Effect" + index, Effect_Text = Encoding.UTF8.GetString(name), Effect_Size = bytes.Length };
                ReadEffect(effect, bytes, info);
                effects.Add(effect);
                // Progress moves linearly from UPLOAD_PROGRESS_THROGRH to UPLOAD_READ_MCU: with 10
                // and 90 and four effects, the second effect reports 10 + 80 * 2 / 4 = 50.
                worker.ReportProgress(info.UPLOAD_PROGRESS_THROGRH + (info.UPLOAD_READ_MCU - info.UPLOAD_PROGRESS_THROGRH) * (k + 1) / sizes[0]);
            }
            // Only sequences already in the project are read; each one's steps are replaced by
            // what the controller returns.
            for (int i = 0; i < sequence_Events.Count; i++)
            {
                byte[] steps = SendCommand(Com_FunByte.read_Sequence_Step, new byte[] { (byte)i }, recEvent);
                if (steps == null)
                {
                    UploadFailed(worker, e, Communication_Error_Flag.Upload_Sequence_Wait_Timeout);
                    return;
                }
                sequence_Events[i].Sequence_Step_Events.Clear();
                // Steps start after index and count at position 2; each step is a length byte plus
                // that many bytes, so the next one starts 1 + length further on.
                for (int pos = 2, n = 0; steps.Length > 1 && n < steps[1]; n++, pos += 1 + steps[pos])
                {
                    Sequence_Step_event step = new Sequence_Step_event();
                    ReadSettings(step, steps.Skip(pos + 1).Take(steps[pos]).ToArray());
                    sequence_Events[i].Sequence_Step_Events.Add(step);
                }
            }
            // The project's effect list is replaced only after every effect and sequence was read,
            // so a failed upload leaves the old list in place.
            Effect.Clear();
            Effect.AddRange(effects);
            // Any address recorded while joining effects to lamps or devices marks the upload as
            // complete but with missing members.
            if (info.error_lamp_address[0] + info.error_lamp_address[1] + info.error_device_address[0] + info.error_device_address[1] != "")
            {
                Communication_Error_Flag = Communication_Error_Flag.Upload_Effect_Lamp_Miss;
            }
            worker.ReportProgress(info.SCAN_PROGRESS_SUM);
        }

        private void UploadFailed(BackgroundWorker worker, DoWorkEventArgs e, Communication_Error_Flag flag)
        {
            // A cancelled upload is reported as cancelled whatever failed.
            if (worker.CancellationPending)
            {
                e.Cancel = true;
            }
            else if (Communication_Error_Flag == Communication_Error_Flag.Time_Out || Communication_Error_Flag == Communication_Error_Flag.Idle)
            {
                // Only a plain timeout or no error is replaced by the step's flag; a flag such as
                // Read_Error or Reconnect_Failed set by SendCommand is kept.
                Communication_Error_Flag = flag;
            }
        }

        /// <summary>
        /// Rebuilds an effect from its bytes (see EffectBytes). Timers, sequences, combination
        /// outputs, HCL and sensor interactions are taken from the project lists by index, and
        /// made with default names where the list is shorter.
        /// </summary>
        private static void ReadEffect(EFFECT effect, byte[] bytes, BackgroundStateInfo info)
        {
            string key = effect.Effect_Index.ToString();
            // bytes[0] is the number of parts; each part has a 5-byte header whose first byte
            // selects the target kind, whose second is the address and whose fifth is the count of
            // input events after it.
            int pos = 1;
            for (int p = 0; p < bytes[0]; p++)
            {
                // For example, a header of 01 0A xx xx 02 is lamp 10 on bus 1 followed by two
                // input events.
                int bus = bytes[pos], address = bytes[pos + 1], events = bytes[pos + 4];
                pos += 5;
                if (bus == 1 || bus == 2)
                {
                    // On buses 1 and 2 the address is a broadcast, a group whose number is in the
                    // low four bits, or a lamp short address.
                    if (address == BUS_BROADCAST)
                    {
                        effect.isBUS_Brocast[bus] = true;
                    }
                    else if ((address & 0xE0) == BUS_GROUP)
                    {
                        effect.BUS_Group[bus - 1, address & 0x0F] = true;
                    }
                    else
                    {
                        LED_device led = Bus[bus].LED_list.Find(l => l.LedIndex == address);
                        if (led == null)
                        {
                            // A lamp not in the scanned list is added to the bus's missing list as
                            // "address," and left out of the effect.
                            info.error_lamp_address[bus - 1] += address + ",";
                        }
                        else
                        {
                            effect.LED_list.Add(led);
                            led.Effect_HT[key] = effect.Effect_Name;
                        }
                    }
                }
                else if (bus == 0)
                {
                    // Target kind 0 is a relay; 3, 4 and 5 are sequence, combination output and
                    // HCL items taken from the project by index.
                    effect.isRelayIncluded[address] = true;
                    Relay[address].Effect_HT[key] = effect.Effect_Name;
                }
                else if (bus == 3)
                {
                    effect.sequence_list.Add(ProjectItem(sequence_Events, address, i => new Sequence_event() { Name = "Sequence" + i, Text = "Sequence " + i, Sequence_index = i }));
                }
                else if (bus == 4)
                {
                    effect.combinationOutputs_List.Add(ProjectItem(Combination_Output_List, address, i => new CombinationOutput() { Combination_Name = "Combination" + i, Combination_Text = "Combination output " + i, Combination_Index = i }));
                }
                else if (bus == 5)
                {
                    effect.Hcl_List.Add(ProjectItem(HCL_List, address, i => new HCL() { Hcl_Name = "HCL" + i, Hcl_Text = "HCL " + i, Hcl_Index = i }));
                }
                // Each input event is 4 input bytes, two more bytes, a length byte at offset 6 and
                // that many setting bytes, so the next event starts 7 + length further on.
                for (int n = 0; n < events; n++)
                {
                    byte[] pack = bytes.Skip(pos + 7).Take(bytes[pos + 6]).ToArray();
                    // Input events are parsed only for the first part; the other parts' events are
                    // skipped over, as the effect's inputs are the same for each part.
                    if (p == 0)
                    {
                        ReadInput(effect, bytes.Skip(pos).Take(4).ToArray(), pack, info);
                    }
                    pos += 7 + pack.Length;
                }
            }
        }

        /// <summary>
        /// Returns the item at index, first appending default items until it exists: a list of 2
        /// and index 4 creates items 2, 3 and 4 from the list's current count.
        /// </summary>
        private static T ProjectItem<T>(List<T> list, int index, Func<int, T> create)
        {
            while (list.Count <= index)
            {
                list.Add(create(list.Count));
            }
            return list[index];
        }

        private static void ReadInput(EFFECT effect, byte[] input, byte[] pack, BackgroundStateInfo info)
        {
            object item;
            // input holds bus, short address, instance number and instance type; timers and sensor
            // interactions ignore bus and address and are taken from project lists by the instance
            // number.
            switch ((Instance_Type)input[3])
            {
                case Instance_Type.Timer_type:
                    Time_event timer = ProjectItem(Time_list, input[2], i => new Time_event() { Name = "Timer" + i, Text = "Timer " + i, Time_index = i });
                    effect.timer_Instances.Add(timer);
                    item = timer;
                    break;
                case Instance_Type.Login_type:
                    Login_Instance login = ProjectItem(LoginDevice_List, input[2], i => new Login_Instance() { Name = "Interaction" + i, Text = "Sensor interaction " + i, DeviceIndex = (byte)i });
                    effect.LoginDevice_List.Add(login);
                    item = login;
                    break;
                default:
                    // Other types are looked up on the scanned bus by short address and instance
                    // number.
                    Input_device device = Bus[input[0]].Input_device_list.Find(d => d.ShortAddress == input[1]);
                    if (device == null || input[2] >= device.Instance_List.Length)
                    {
                        // A missing device or instance is added to its bus's missing list, and its
                        // settings are not read.
                        info.error_device_address[input[0] - 1] += input[1] + ",";
                        return;
                    }
                    item = device.Instance_List[input[2]];
                    switch (item)
                    {
                        case Button_Instance b: effect.button_Instances.Add(b); break;
                        case Sensor_Occupancy_Instance o: effect.sensor_Occupancy_Instances.Add(o); break;
                        case Sensor_Light_Instance l: effect.sensor_Light_Instances.Add(l); break;
                        case Absolute_Instance s: effect.absolute_Instances.Add(s); break;
                    }
                    break;
            }
            // The event's setting bytes are applied to the found item before it is marked as used
            // by this effect.
            ReadSettings(item, pack);
            // These fields are looked up by name at run time, so every item type reaching here
            // needs public fields named IsEffectIncluded, EffectIndex and EffectName.
            item.GetType().GetField("IsEffectIncluded").SetValue(item, true);
            item.GetType().GetField("EffectIndex").SetValue(item, effect.Effect_Index);
            item.GetType().GetField("EffectName").SetValue(item, effect.Effect_Name);
        }
        #endregion

        #region firmware and tree read/write
        /// <summary>
        /// PopupDialog Firmware_Update: sends the chosen file in pieces; the controller checks it
        /// and takes it, then reports its new version.
        /// </summary>
        private void FirmwareWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = (BackgroundWorker)sender;
            Operating_Mode = System_Operating_Mode.Firmware_Update;
            // The image goes in three phases by the first payload byte: 0 starts, 1 carries a
            // piece, 2 ends and asks the controller to take it.
            if (SendCommand(Com_FunByte.firmwareUpgrade, new byte[] { 0 }) == null)
            {
                return;
            }
            // Pieces are at most 1024 bytes: a 2500-byte image goes as 1024, 1024 and 452.
            for (int offset = 0; offset < firmware.Length; offset += 1024)
            {
                if (worker.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }
                // A failed piece ends the work with the flag SendCommand set, without sending the
                // end phase.
                if (SendCommand(Com_FunByte.firmwareUpgrade, new byte[] { 1 }.Concat(firmware.Skip(offset).Take(1024)).ToArray()) == null)
                {
                    return;
                }
            }
            byte[] taken = SendCommand(Com_FunByte.firmwareUpgrade, new byte[] { 2 });
            if (taken != null && taken[0] != 1)
            {
                // The controller answered but refused the image: the dialog shows the upgrade failed.
                e.Cancel = true;
                return;
            }
            // The identity is read again only when the end phase answered; either missing answer
            // is handled by NoReply.
            byte[] identity = taken != null ? SendCommand(Com_FunByte.readDLCInfo, new byte[0]) : null;
            if (identity == null)
            {
                NoReply();
                return;
            }
            Array.Copy(identity, DLC_02.Version_Byte, 3);
            // The version string is built from the first three identity bytes: 1, 2, 3 gives
            // "R1.2.3".
            DLC_02.Version = "R" + identity[0] + "." + identity[1] + "." + identity[2];
        }

        /// <summary>
        /// PopupDialog ClickTree_Read / _Write on treeTarget.
        /// </summary>
        private void TreeReadWork(object sender, DoWorkEventArgs e)
        {
            Operating_Mode = System_Operating_Mode.ClickTree_Read;
            bool isLamp = treeTarget is LED_device;
            // The read's failure is mapped to a lamp or device flag only when the link was not
            // lost, so Reconnect_Failed still reaches the dialog as it is.
            if (!(isLamp ? ReadLamp((LED_device)treeTarget) : ReadDevice((Input_device)treeTarget)) && Communication_Error_Flag != Communication_Error_Flag.Reconnect_Failed)
            {
                // The flag left by the last request decides the kind: Time_Out gives the timeout
                // variant, any other flag the error variant.
                bool timeOut = Communication_Error_Flag == Communication_Error_Flag.Time_Out;
                Communication_Error_Flag = isLamp ? (timeOut ? Communication_Error_Flag.Read_Lamp_BackGround_Timeout : Communication_Error_Flag.Read_Lamp_BackGround_Error)
                    : (timeOut ? Communication_Error_Flag.Read_Device_BackGround_Timeout : Communication_Error_Flag.Read_Device_BackGround_Error);
                ((BackgroundStateInfo)e.Argument).error_command = lastRequest;
            }
        }

        private void TreeWriteWork(object sender, DoWorkEventArgs e)
        {
            Operating_Mode = System_Operating_Mode.ClickTree_Write;
            // Same check as the read: a lost link keeps Reconnect_Failed and skips the mapping
            // below.
            if (!(treeTarget is LED_device led ? WriteLamp(led) : WriteDevice((Input_device)treeTarget)) && Communication_Error_Flag != Communication_Error_Flag.Reconnect_Failed)
            {
                Communication_Error_Flag = Communication_Error_Flag.Write_Lamp_Info_Error;
                if (treeTarget is Input_device device)
                {
                    // Named in the box as a failed device of its bus.
                    BackgroundStateInfo info = (BackgroundStateInfo)e.Argument;
                    // The device is recorded in the download error array of its bus, as
                    // DownloadWork does, and the flag is changed to the device error.
                    info.download_error_device[device.BusIndex - 1, info.device_Length[device.BusIndex - 1]++] = device.ShortAddress;
                    Communication_Error_Flag = Communication_Error_Flag.download_Device_Error;
                }
            }
        }
        #endregion
    }
}
