/*
 * Turns an EFFECT into the packages and bytes the controller takes, and runs the effect editor
 * with its background work. EffectPackages builds one package per output; each package gets one
 * event per input. Each event's settings come from Settings, which reads the input class's own
 * members by reflection; ReadSettings reads them back in the same member order. EffectBytes
 * flattens the packages for the download and for Effect_Size. EditEffect snapshots every object
 * the editor can change with KeepFields and restores them unless the dialog ends with Yes, while
 * EffectWork serves the dialog's sensor reads on a worker thread.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;

namespace DLC02
{
    /// <summary>
    /// An effect as the controller holds it: one EFFECT_PACKAGE per output (lamp, group or
    /// broadcast of a bus, relay, sequence, combination output, HCL), each with one Event_Info per
    /// input of the effect that carries the input's settings. Its bytes are what the download sends
    /// and what Effect_Size counts.
    /// </summary>
    public partial class DLC_Main_Form
    {
        /// <summary>
        /// ORed with a group number 0..15, so group 3 is addressed as 0x83 and the 16 groups fill
        /// 0x80..0x8F.
        /// </summary>
        private const byte BUS_GROUP = 0x80;
        /// <summary>
        /// Used both as a package address for a whole bus and as the DALI target when calibration
        /// switches every lamp of a bus.
        /// </summary>
        private const byte BUS_BROADCAST = 0xFF;

        #region encoding
        /// <summary>
        /// Package order is lamps, then per bus 1 and 2 its groups and broadcast, then relays,
        /// sequences, combination outputs and HCL; EffectBytes writes them in this order.
        /// </summary>
        public static List<EFFECT_PACKAGE> EffectPackages(EFFECT effect)
        {
            List<EFFECT_PACKAGE> packages = new List<EFFECT_PACKAGE>();
            foreach (LED_device led in effect.LED_list)
            {
                packages.Add(new EFFECT_PACKAGE() { bus_id = led.BusIndex, address = led.LedIndex, colorMode = (byte)led.ColorMode, DimCurveType = led.dimCurveType });
            }
            // Bus numbers here are 1 and 2: BUS_Group takes row bus - 1, while isBUS_Brocast and
            // Bus are indexed by the bus number itself.
            for (int bus = 1; bus <= 2; bus++)
            {
                for (int g = 0; g < 16; g++)
                {
                    if (effect.BUS_Group[bus - 1, g])
                    {
                        // Group 5 of bus 2 becomes bus_id 2, address 0x85, with the dim curve
                        // taken from that bus's group rather than from the effect.
                        packages.Add(new EFFECT_PACKAGE() { bus_id = bus, address = (byte)(BUS_GROUP | g), DimCurveType = Bus[bus].Group_list[g].dimCurveType });
                    }
                }
                if (effect.isBUS_Brocast[bus])
                {
                    packages.Add(new EFFECT_PACKAGE() { bus_id = bus, address = BUS_BROADCAST });
                }
            }
            // Relays share bus_id 0 and are addressed by their position in isRelayIncluded.
            for (int i = 0; i < effect.isRelayIncluded.Length; i++)
            {
                if (effect.isRelayIncluded[i])
                {
                    packages.Add(new EFFECT_PACKAGE() { bus_id = 0, address = (byte)i });
                }
            }
            // Sequences, combination outputs and HCL are identified by bus_id 3, 4 and 5 and
            // addressed by their position in the project-wide lists, so reordering those lists
            // changes the bytes of every effect that uses them.
            packages.AddRange(effect.sequence_list.Select(s => new EFFECT_PACKAGE() { bus_id = 3, address = (byte)sequence_Events.IndexOf(s) }));
            packages.AddRange(effect.combinationOutputs_List.Select(c => new EFFECT_PACKAGE() { bus_id = 4, address = (byte)Combination_Output_List.IndexOf(c) }));
            packages.AddRange(effect.Hcl_List.Select(h => new EFFECT_PACKAGE() { bus_id = 5, address = (byte)HCL_List.IndexOf(h) }));
            // Every package gets the same inputs: an effect with 3 outputs and 2 inputs yields 3
            // packages of 2 events each.
            foreach (EFFECT_PACKAGE package in packages)
            {
                package.effect_index = effect.Effect_Index;
                // EffectInputs is enumerated once per package, so each package lists its events in
                // the same input order.
                foreach (object input in EffectInputs(effect))
                {
                    package.events.Add(InputEvent(input, package));
                }
            }
            return packages;
        }

        private static IEnumerable<object> EffectInputs(EFFECT effect)
        {
            return effect.button_Instances.Cast<object>().Concat(effect.sensor_Occupancy_Instances).Concat(effect.sensor_Light_Instances)
                .Concat(effect.absolute_Instances).Concat(effect.timer_Instances).Concat(effect.LoginDevice_List);
        }

        /// <summary>
        /// Input_device_Info: bus, short address, instance index (for a timer or sensor
        /// interaction its index in the project list), Instance_Type.
        /// </summary>
        private static Event_Info InputEvent(object input, EFFECT_PACKAGE package)
        {
            Event_Info info = new Event_Info();
            if (input is Instance instance)
            {
                // The fourth byte is the input's type, which also becomes Event_function below.
                info.Input_device_Info = new byte[] { instance.Bus_ID, instance.Short_address, (byte)instance.Instance_Index, (byte)InputType(instance) };
            }
            else if (input is Time_event timer)
            {
                // Timers and login devices have no bus or short address, so those two bytes are 0
                // and the third byte is the index in the project list.
                info.Input_device_Info = new byte[] { 0, 0, (byte)Time_list.IndexOf(timer), (byte)Instance_Type.Timer_type };
            }
            else
            {
                info.Input_device_Info = new byte[] { 0, 0, (byte)LoginDevice_List.IndexOf((Login_Instance)input), (byte)Instance_Type.Login_type };
            }
            // Lamp_Type is copied from the package, so the same input carries a different lamp
            // type in each package.
            info.Event_function = info.Input_device_Info[3];
            info.Lamp_Type = (byte)package.device_type;
            byte[] settings = Settings(input);
            info.Event_Pack_length = settings.Length;
            // Array.Copy throws when the settings are longer than Event_info_pack.
            Array.Copy(settings, info.Event_info_pack, settings.Length);
            return info;
        }

        private static Instance_Type InputType(Instance instance)
        {
            // An Instance of none of these four classes is sent as Undefined_type.
            return instance is Button_Instance ? Instance_Type.Button_type
                : instance is Sensor_Occupancy_Instance ? Instance_Type.Occupancy_type
                : instance is Sensor_Light_Instance ? Instance_Type.Light_type
                : instance is Absolute_Instance ? Instance_Type.Absolute_type : Instance_Type.Undefined_type;
        }

        /// <summary>
        /// The settings an input's class declares, in declaration order: public fields and
        /// read-write properties of number, bool, enum, time and number-array types.
        /// </summary>
        private static IEnumerable<MemberInfo> SettingMembers(Type type)
        {
            // DeclaredOnly keeps inherited members out, so only the input class's own members
            // become settings.
            const BindingFlags flags = BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            // A MetadataToken's high byte names its metadata table, so every field sorts before
            // every property; Settings and ReadSettings share this order, which keeps the writer
            // and the reader in step.
            return type.GetFields(flags).Cast<MemberInfo>().Concat(type.GetProperties(flags).Where(p => p.CanRead && p.CanWrite))
                .Where(m => IsSetting(MemberType(m)) && m.Name != "EffectIndex" && m.Name != "IsEffectIncluded")
                .OrderBy(m => m.MetadataToken);
        }

        private static Type MemberType(MemberInfo member)
        {
            return member is FieldInfo field ? field.FieldType : ((PropertyInfo)member).PropertyType;
        }

        private static bool IsSetting(Type type)
        {
            return type.IsEnum || type == typeof(bool) || type == typeof(byte) || type == typeof(int) || type == typeof(float) || type == typeof(double)
                || type == typeof(DateTime) || type == typeof(byte[]) || type == typeof(int[]) || type == typeof(double[]);
        }

        private static byte[] Settings(object input)
        {
            MemoryStream stream = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(stream);
            foreach (MemberInfo member in SettingMembers(input.GetType()))
            {
                object value = member is FieldInfo field ? field.GetValue(input) : ((PropertyInfo)member).GetValue(input);
                switch (value)
                {
                    // An enum is sent as one byte, so only the low 8 bits of its value survive.
                    case Enum e: writer.Write((byte)Convert.ToInt32(e)); break;
                    case bool b: writer.Write(b); break;
                    case byte b: writer.Write(b); break;
                    case int i: writer.Write(i); break;
                    case float f: writer.Write(f); break;
                    // Doubles are narrowed to 4-byte floats, so a value such as 0.1 reads back
                    // only to float precision.
                    case double d: writer.Write((float)d); break;
                    // Only the time of day is sent, as seconds since midnight: 07:30 becomes
                    // 27000.
                    case DateTime t: writer.Write((int)t.TimeOfDay.TotalSeconds); break;
                    // The length takes a single byte, so a byte[], int[] or double[] must stay
                    // under 256 entries to be read back with its true length.
                    case byte[] a: writer.Write((byte)a.Length); writer.Write(a); break;
                    case int[] a: writer.Write((byte)a.Length); Array.ForEach(a, writer.Write); break;
                    case double[] a: writer.Write((byte)a.Length); Array.ForEach(a, v => writer.Write((float)v)); break;
                }
            }
            // BinaryWriter writes little-endian, with one byte per bool.
            return stream.ToArray();
        }

        private static void ReadSettings(object input, byte[] pack)
        {
            BinaryReader reader = new BinaryReader(new MemoryStream(pack));
            foreach (MemberInfo member in SettingMembers(input.GetType()))
            {
                Type type = MemberType(member);
                // Each type is read as Settings wrote it; a DateTime comes back on today's date,
                // and running past the end of pack throws EndOfStreamException.
                object value = type.IsEnum ? Enum.ToObject(type, reader.ReadByte())
                    : type == typeof(bool) ? reader.ReadBoolean()
                    : type == typeof(byte) ? reader.ReadByte()
                    : type == typeof(int) ? reader.ReadInt32()
                    : type == typeof(float) ? reader.ReadSingle()
                    : type == typeof(double) ? (double)reader.ReadSingle()
                    : type == typeof(DateTime) ? DateTime.Today.AddSeconds(reader.ReadInt32())
                    : type == typeof(byte[]) ? reader.ReadBytes(reader.ReadByte())
                    : type == typeof(int[]) ? Enumerable.Range(0, reader.ReadByte()).Select(i => reader.ReadInt32()).ToArray()
                    : (object)Enumerable.Range(0, reader.ReadByte()).Select(i => (double)reader.ReadSingle()).ToArray();
                // Fields and properties are set through reflection in the same order they were
                // read, so each value goes to the member it was written from.
                if (member is FieldInfo field)
                {
                    field.SetValue(input, value);
                }
                else
                {
                    ((PropertyInfo)member).SetValue(input, value);
                }
            }
        }

        /// <summary>
        /// [package count] then per package [bus id, address, colour mode, dim curve, event
        /// count] and per event [input info (4), function, lamp type, length, settings].
        /// </summary>
        public static byte[] EffectBytes(EFFECT effect)
        {
            List<EFFECT_PACKAGE> packages = EffectPackages(effect);
            // The package count takes one byte, so it wraps past 255.
            List<byte> bytes = new List<byte>() { (byte)packages.Count };
            foreach (EFFECT_PACKAGE package in packages)
            {
                // Five header bytes per package, the last being the event count.
                bytes.AddRange(new byte[] { (byte)package.bus_id, package.address, package.colorMode, (byte)package.DimCurveType, (byte)package.events.Count });
                foreach (Event_Info info in package.events)
                {
                    bytes.AddRange(info.Input_device_Info);
                    bytes.AddRange(new byte[] { info.Event_function, info.Lamp_Type, (byte)info.Event_Pack_length });
                    // Example: one package with one event of 5 setting bytes gives 1 + 5 + (4 + 3
                    // + 5) = 18 bytes; only the used part of Event_info_pack is sent.
                    bytes.AddRange(info.Event_info_pack.Take(info.Event_Pack_length));
                }
            }
            return bytes.ToArray();
        }
        #endregion

        #region effect editor
        /// <summary>
        /// The effect editor's worker: the light reading of a sensor instance (raised through
        /// ReadLightValue), its calibration with the lamps of its bus off and on, or the size of
        /// every effect.
        /// </summary>
        private void EffectWork(object sender, DoWorkEventArgs e)
        {
            BackgroundStateInfo_Effect info = (BackgroundStateInfo_Effect)e.Argument;
            switch (info.effect_Mode)
            {
                case BackgroundStateInfo_Effect.effect_mode.Effect_Size:
                    // Runs on the worker thread and overwrites Effect_Size on every effect in
                    // Effect.
                    foreach (EFFECT effect in Effect)
                    {
                        effect.Effect_Size = EffectBytes(effect).Length;
                    }
                    break;
                case BackgroundStateInfo_Effect.effect_mode.Light_Read:
                    // [bus, short address, instance] of the sensor instance, as LightReading
                    // expects.
                    int? reading = LightReading(info.command_byte);
                    if (reading != null)
                    {
                        // The handlers belong to editors, so the reading is passed to the form's
                        // thread; a failed read raises nothing.
                        BeginInvoke(new Action(() => RaiseReadLightValue(reading.Value)));
                    }
                    break;
                case BackgroundStateInfo_Effect.effect_mode.Light_Calibration:
                    // Each step runs only if the one before succeeded: lamps off, read, lamps to
                    // maximum, read; any failure leaves on null.
                    byte bus = info.command_byte[0];
                    int? off = Dali(bus, BUS_BROADCAST, (byte)LED_command.off) ? LightReading(info.command_byte) : null;
                    int? on = off != null && Dali(bus, BUS_BROADCAST, (byte)LED_command.rcmax_level) ? LightReading(info.command_byte) : null;
                    if (on == null)
                    {
                        // A failed read during calibration is reported as no device instead of a
                        // read error.
                        if (Communication_Error_Flag == Communication_Error_Flag.Read_Error)
                        {
                            Communication_Error_Flag = Communication_Error_Flag.Calibration_No_device;
                        }
                        return;
                    }
                    // The two readings go back in the worker's argument; on failure both stay
                    // unset.
                    info.light_value_Off = off.Value;
                    info.light_value_On = on.Value;
                    break;
            }
        }

        /// <summary>
        /// The raw reading 0..1023 of the light sensor [bus, short address, instance].
        /// </summary>
        private static int? LightReading(byte[] sensor)
        {
            byte[] answer = SendCommand(Com_FunByte.Query_Monitor, sensor);
            // The answer is big-endian: bytes 0x03, 0xFF give 1023.
            return answer == null ? (int?)null : answer[0] << 8 | answer[1];
        }

        private static void RaiseReadLightValue(int raw)
        {
            // GetInvocationList gives a fixed array, so removing a handler inside the loop does
            // not disturb the iteration; with no subscribers the loop runs zero times.
            foreach (ReadLightValueDelegate handler in ReadLightValue?.GetInvocationList() ?? new Delegate[0])
            {
                // Editors subscribe and never leave; a disposed one is dropped here.
                if (handler.Target is System.Windows.Forms.Control control && control.IsDisposed)
                {
                    ReadLightValue -= handler;
                }
                else
                {
                    handler(raw);
                }
            }
        }

        /// <summary>
        /// Opens the editor on an effect; true when the user confirmed it. The editor changes the
        /// effect and what it stamps (instances, lamps, groups, relays, timers, sequences,
        /// combination outputs, HCL, sensor interactions, effect names) in place, so any other
        /// ending puts their fields back as they were.
        /// </summary>
        private bool EditEffect(EFFECT effect)
        {
            // Lazy sequence of every object the editor may change, including each device's
            // instances; a null Instance_List counts as empty.
            IEnumerable<object> touched = new object[] { effect, rename_Save }
                .Concat(Bus.SelectMany(bus => bus.LED_list.Cast<object>().Concat(bus.Group_list).Concat(bus.Input_device_list)
                    .Concat(bus.Input_device_list.SelectMany(device => device.Instance_List ?? new Instance[0]))))
                .Concat(Time_list).Concat(Relay).Concat(sequence_Events).Concat(Combination_Output_List).Concat(HCL_List).Concat(LoginDevice_List);
            // ToList runs KeepFields now, so the saved values are those before the dialog opens;
            // leaving the sequence lazy would capture them only while restoring, after the edits.
            List<Action> restore = touched.SelectMany(KeepFields).ToList();
            using (EditInputOutputDialog dialog = new EditInputOutputDialog(effect))
            {
                dialog.init_component();
                // Only Yes keeps the changes; No, Cancel or closing the window all reach the
                // restore below.
                if (dialog.ShowDialog(effect.Effect_Text, EffectWork, null) == System.Windows.Forms.DialogResult.Yes)
                {
                    return true;
                }
            }
            // Restoring after the dialog is disposed puts every field and container back in the
            // order the snapshot was taken.
            restore.ForEach(action => action());
            return false;
        }

        /// <summary>
        /// Actions that put an object's fields back to their present values, and the arrays, lists
        /// and tables they hold back to their present contents.
        /// </summary>
        private static IEnumerable<Action> KeepFields(object item)
        {
            // Walks the class chain down to object with DeclaredOnly at each level, so private
            // inherited fields are kept once each.
            for (Type type = item.GetType(); type != typeof(object); type = type.BaseType)
            {
                foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    object value = field.GetValue(item);
                    // The copy is shallow: an element object is put back only if it is itself one
                    // of the snapshotted objects; a null value is just set back to null.
                    object copy = value is IDictionary table ? new Hashtable(table) : value is Array array ? array.Clone() : value is IList list ? new ArrayList(list) : value;
                    yield return () =>
                    {
                        // The field gets its original container back and that container is
                        // refilled, so anything else holding the same array, list or table sees
                        // the old contents too.
                        field.SetValue(item, value);
                        if (value is Array kept)
                        {
                            Array.Copy((Array)copy, kept, kept.Length);
                        }
                        else if (value is IDictionary keptTable)
                        {
                            keptTable.Clear();
                            foreach (DictionaryEntry entry in (IDictionary)copy)
                            {
                                keptTable.Add(entry.Key, entry.Value);
                            }
                        }
                        else if (value is IList keptList)
                        {
                            keptList.Clear();
                            foreach (object entry in (IList)copy)
                            {
                                keptList.Add(entry);
                            }
                        }
                    };
                }
            }
        }
        #endregion
    }
}
