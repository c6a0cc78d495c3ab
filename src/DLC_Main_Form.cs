/*
 * Holds the whole project and the controller state in static fields, so that the dialogs and the
 * worker methods reach them through the type name. The static constructor builds the two
 * light-level tables, creates the first connection profile and makes its lists the active ones
 * through FaceValueToBusValue, then calls LinkInit. Each menu handler opens a dialog and hands it
 * a worker method; handlers whose work changes the project lists rebuild the tree afterwards. The
 * tree stores each project object in its node's Tag, and the node menu uses that Tag to choose
 * which actions to offer.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace DLC02
{
    /// <summary>
    /// The main window: the project tree and the menu that opens the dialogs. The project data
    /// and the link to the controller are static, so the dialogs reach them through the type name.
    /// </summary>
    public partial class DLC_Main_Form : Form
    {
        #region project data
        /// <summary>
        /// Index 1 = bus A, 2 = bus B; index 0 is unused.
        /// </summary>
        public static List<BUS> Bus = new List<BUS>();
        /// <summary>
        /// Relay through HCL_List are reassigned by FaceValueToBusValue to the active profile's own
        /// list objects; a reference to the old list taken before that assignment keeps pointing at
        /// the old list.
        /// </summary>
        public static List<Relay_device> Relay = new List<Relay_device>();
        public static List<Sequence_event> sequence_Events = new List<Sequence_event>();
        public static List<Time_event> Time_list = new List<Time_event>();
        public static DLC_02_device DLC_02 = new DLC_02_device();
        public static List<EFFECT> Effect = new List<EFFECT>();
        public static Rename_Save rename_Save = new Rename_Save();
        public static List<Login_Instance> LoginDevice_List = new List<Login_Instance>();
        public static List<CombinationOutput> Combination_Output_List = new List<CombinationOutput>();
        public static List<HCL> HCL_List = new List<HCL>();
        /// <summary>
        /// Every profile here owns its own buses, relays, effects and other lists;
        /// connectFaceListInit appends one profile, and the static constructor activates the one at
        /// index 0.
        /// </summary>
        public static List<connectFace> connectFace = new List<connectFace>();
        /// <summary>
        /// FaceValueToBusValue does not touch project, so it is not switched per profile.
        /// </summary>
        public static Project_Info project = new Project_Info();
        #endregion

        #region state
        /// <summary>
        /// The workers write this flag. NoReply leaves Reconnect_Failed in place, and the
        /// summer-time menu handler resets it to Idle after its read.
        /// </summary>
        public static Communication_Error_Flag Communication_Error_Flag = Communication_Error_Flag.Idle;
        /// <summary>
        /// Read by RefreshStatus and by the summer-time handler to decide whether the controller is
        /// queried at all.
        /// </summary>
        public static bool isConnect;
        /// <summary>
        /// Each worker sets its own mode when it starts; backgroundMonitorEndClearFlag sets it back
        /// to Idle.
        /// </summary>
        public static System_Operating_Mode Operating_Mode = System_Operating_Mode.Idle;
        /// <summary>
        /// [bus 0 = A, 1 = B, short address]
        /// </summary>
        public static Lamp_status[,] lampStatusList = new Lamp_status[2, 64];
        /// <summary>
        /// Percent light output for the raw DALI values 0 to 254: the DALI logarithmic curve and
        /// the linear one.
        /// </summary>
        public static double[] LightLevel = new double[255];
        /// <summary>
        /// Index 0 of both tables is never written, so it stays 0.0; both tables reach 100 at index
        /// 254.
        /// </summary>
        public static double[] Liner_LightLevel = new double[255];
        /// <summary>
        /// Wakes a worker that waits for the controller when the user aborts.
        /// </summary>
        public EventWaitHandle recEvent = new AutoResetEvent(false);
        #endregion

        public delegate void ConnectDelegate(bool isConnected);
        public static event ConnectDelegate ConnectChangeEvevt;
        public delegate void ReadLightValueDelegate(int lightvalue);
        public static event ReadLightValueDelegate ReadLightValue;

        /// <summary>
        /// A static constructor runs once, before the type is first used. The order matters:
        /// connectFace[0] exists only after connectFaceListInit has appended it, and the static
        /// lists point at that profile only after FaceValueToBusValue.
        /// </summary>
        static DLC_Main_Form()
        {
            for (int i = 1; i < 255; i++)
            {
                // Logarithmic curve: i = 1 gives 10^-1 = 0.1 %, i = 254 gives 10^(3 - 1) = 100 %,
                // and i = 128 gives 10^(381/253 - 1), about 3.21 %. The d suffix makes the
                // division floating point.
                LightLevel[i] = Math.Pow(10, (i - 1) * 3 / 253d - 1);
                // Linear curve: i = 127 gives 127 * 100 / 254 = 50 %.
                Liner_LightLevel[i] = i * 100 / 254d;
            }
            connectFaceListInit();
            FaceValueToBusValue(connectFace[0]);
            LinkInit();
        }

        public DLC_Main_Form()
        {
            InitializeComponent();
            // The event is static, so every form instance constructed adds its own handler.
            ConnectChangeEvevt += Connect_Status;
            RefreshTree();
        }

        private void Connect_Status(bool isConnected)
        {
            // BeginInvoke queues RefreshStatus on the thread that owns the form's handle and
            // returns without waiting, so the label is only touched on that thread, whichever
            // thread raised the event. RefreshStatus reads the static isConnect rather than the
            // argument.
            BeginInvoke(new MethodInvoker(RefreshStatus));
        }

        private void RefreshStatus()
        {
            connectStatusLabel.Text = isConnect ? "Connected: " + DLC_02.Name + " " + DLC_02.Version + " (ID " + DLC_02.ID + ")" : "Not connected";
        }

        private void connectMenuItem_Click(object sender, EventArgs e)
        {
            using (ConnectFaceDialog dialog = new ConnectFaceDialog())
            {
                // DLC_02 is replaced only when the dialog closes with OK and the link is up
                // afterwards.
                if (dialog.ShowDialog(System_Operating_Mode.Connect_USB_TCP, ConnectWork, null, connectMenuItem.Text, isConnect) == DialogResult.OK && isConnect)
                {
                    // This assigns the static field only; the active profile's own DLC_02 field,
                    // which FaceValueToBusValue copied from, keeps its earlier object.
                    DLC_02 = connectedDevice;
                }
            }
            // Status and tree are refreshed however the dialog ended.
            RefreshStatus();
            RefreshTree();
        }

        /// <summary>
        /// Runs one of PopupDialog's modes with its worker; tree read/write work on the selected
        /// node.
        /// </summary>
        private void Popup(System_Operating_Mode mode, System.ComponentModel.DoWorkEventHandler work)
        {
            // The ?. yields null when no node is selected. treeTarget is set before the dialog
            // opens, so the read and write workers see the node as it was when the menu was used.
            treeTarget = projectTreeView.SelectedNode?.Tag;
            using (PopupDialog dialog = new PopupDialog(null, this))
            {
                dialog.ShowDialog(mode, work, null);
            }
        }

        private void scanMenuItem_Click(object sender, EventArgs e)
        {
            Popup(System_Operating_Mode.Bus_Searching, ScanWork);
            // ScanWork fills Bus[1] and Bus[2], so the tree is rebuilt to show the new lamps and
            // devices.
            RefreshTree();
        }

        private void downloadMenuItem_Click(object sender, EventArgs e)
        {
            Popup(System_Operating_Mode.Down_Load, DownloadWork);
        }

        private void uploadMenuItem_Click(object sender, EventArgs e)
        {
            Popup(System_Operating_Mode.Effect_Upload, UploadWork);
            // Rebuilt afterwards, as after a scan, so the tree reflects the project lists once the
            // upload has ended.
            RefreshTree();
        }

        /// <summary>
        /// Picks a firmware file; one without the DLC-02 header is refused before anything is
        /// sent.
        /// </summary>
        private void firmwareMenuItem_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog fileDialog = new OpenFileDialog())
            {
                if (fileDialog.ShowDialog() == DialogResult.OK)
                {
                    UpdateFirmware(fileDialog.FileName);
                }
            }
        }

        private void UpdateFirmware(string fileName)
        {
            // The whole file is kept in the firmware field; the check below runs on those bytes.
            firmware = System.IO.File.ReadAllBytes(fileName);
            // Bytes 2 to 7 must read "DLC002" in ASCII. Because the length test comes first,
            // GetString is never asked to read past the end of a short file.
            if (firmware.Length < 11 || System.Text.Encoding.ASCII.GetString(firmware, 2, 6) != "DLC002")
            {
                MessageBox.Show(Properties.Resources.Err_FirmwareFile, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            using (PopupDialog dialog = new PopupDialog(null, this))
            {
                // The dialog receives the bytes before ShowDialog, so FirmwareWork has them when
                // it runs.
                dialog.GetFirmware(fileName, firmware);
                dialog.ShowDialog(System_Operating_Mode.Firmware_Update, FirmwareWork, null);
            }
            RefreshStatus();
        }

        private void lampTestMenuItem_Click(object sender, EventArgs e)
        {
            // LampTestWork fills lampStatusList, marking each found lamp OFF and every other
            // address OFFLine, for the dialog to show.
            using (LampTestDialog dialog = new LampTestDialog(null, LampTestWork, null))
            {
                dialog.ShowDialog(lampTestMenuItem.Text);
            }
        }

        private void currentSettingMenuItem_Click(object sender, EventArgs e)
        {
            using (CurrentSettingDialog dialog = new CurrentSettingDialog())
            {
                dialog.ShowDialog(System_Operating_Mode.Idle, CurrentSettingWork, null, currentSettingMenuItem.Text);
            }
        }

        private void summerTimeMenuItem_Click(object sender, EventArgs e)
        {
            // Not connected, the dialog opens on the rule its own check falls back to.
            byte[] summerTime = new byte[] { 0, 1, 0, 1, 0, 2, 1, 1, 0, 2, 1 };
            if (isConnect)
            {
                // This read runs on the UI thread before the dialog opens, so the dialog starts on
                // the controller's current rule.
                byte[] answer = SendCommand(Com_FunByte.Daylight_saving, new byte[] { (byte)summerOperationMode.Read });
                // Only an answer with exactly the 11 bytes the dialog expects replaces the
                // defaults.
                if (answer != null && answer.Length == summerTime.Length)
                {
                    summerTime = answer;
                }
                else
                {
                    // Tells the dialog that the controller did not answer.
                    summerTime[0] = 0xFF;
                }
                // Cleared so that a failed read here does not remain in the flag when the dialog's
                // own worker later reports its result.
                Communication_Error_Flag = Communication_Error_Flag.Idle;
            }
            using (SummerTimeSettingDialog dialog = new SummerTimeSettingDialog(summerTime))
            {
                // InitParameter runs before ShowDialog, so the controls already hold the 11 bytes
                // when the dialog appears.
                dialog.InitParameter();
                dialog.ShowDialog(SummerTimeWork, null, summerTimeMenuItem.Text);
            }
        }

        /// <summary>
        /// Only admin_Change gets a worker (AdminPasswordWork, which talks to the controller); Set,
        /// Login and CHange run the dialog without one.
        /// </summary>
        private void ProjectSecret(Project_Secret_Type type, string title)
        {
            using (ProjectSetSecret dialog = new ProjectSetSecret(type, project.secretStr, title))
            {
                if (type == Project_Secret_Type.admin_Change)
                {
                    dialog.ShowDialog(System_Operating_Mode.Idle, AdminPasswordWork);
                }
                else
                {
                    dialog.ShowDialog();
                }
                if (type == Project_Secret_Type.Login && dialog.OpenSecretTrue)
                {
                    // This text lasts until the next RefreshStatus overwrites the label.
                    connectStatusLabel.Text = "Logged in to the project";
                }
            }
        }

        private void setPasswordMenuItem_Click(object sender, EventArgs e)
        {
            ProjectSecret(Project_Secret_Type.Set, setPasswordMenuItem.Text);
        }

        private void loginMenuItem_Click(object sender, EventArgs e)
        {
            ProjectSecret(Project_Secret_Type.Login, loginMenuItem.Text);
        }

        private void changePasswordMenuItem_Click(object sender, EventArgs e)
        {
            ProjectSecret(Project_Secret_Type.CHange, changePasswordMenuItem.Text);
        }

        private void adminPasswordMenuItem_Click(object sender, EventArgs e)
        {
            ProjectSecret(Project_Secret_Type.admin_Change, adminPasswordMenuItem.Text);
        }

        #region tree node actions
        /// <summary>
        /// A right click selects the node under the mouse before the node menu opens.
        /// </summary>
        private void projectTreeView_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // GetNodeAt gives null over an empty area, which clears the selection; the node
                // menu then finds no Tag, offers nothing and cancels itself.
                projectTreeView.SelectedNode = projectTreeView.GetNodeAt(e.Location);
            }
        }

        /// <summary>
        /// Offers the actions that fit the selected node.
        /// </summary>
        private void nodeContextMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            object tag = projectTreeView.SelectedNode?.Tag;
            editGroupMenuItem.Available = tag is Group;
            bulkSettingMenuItem.Available = tag is Group;
            instanceSettingMenuItem.Available = tag is Button_Instance || tag is Sensor_Light_Instance || tag is Absolute_Instance;
            editEffectMenuItem.Available = tag is EFFECT;
            // The list entries compare by reference: AddListNode puts the list object itself in
            // the Tag, so this matches only the node built for the current Effect list.
            newEffectMenuItem.Available = tag == Effect;
            newTimerMenuItem.Available = tag == Time_list;
            newSequenceMenuItem.Available = tag == sequence_Events;
            newCombinationMenuItem.Available = tag == Combination_Output_List;
            newHclMenuItem.Available = tag == HCL_List;
            newOccupancyArrayMenuItem.Available = tag == LoginDevice_List;
            newLightOccupancyMenuItem.Available = tag == LoginDevice_List;
            readNodeMenuItem.Available = tag is LED_device || tag is Input_device;
            writeNodeMenuItem.Available = tag is LED_device || tag is Input_device;
            // The pattern variable led is tested only once tag has proved to be an LED_device.
            dt8LimitsMenuItem.Available = tag is LED_device led && (led.ColorMode == DT8_ColorMode.Temperature_Tc || led.ColorMode == DT8_ColorMode.RGB || led.ColorMode == DT8_ColorMode.RGBW);
            // When no item is available, the menu is cancelled so that an empty menu does not
            // open.
            e.Cancel = !nodeContextMenu.Items.Cast<ToolStripItem>().Any(item => item.Available);
        }

        private void editGroupMenuItem_Click(object sender, EventArgs e)
        {
            Group group = (Group)projectTreeView.SelectedNode.Tag;
            // Array.IndexOf compares by reference and returns -1 if the group is not in its bus's
            // array.
            int groupIndex = Array.IndexOf(Bus[group.Bus_index].Group_list, group);
            using (EditGroupDialog dialog = new EditGroupDialog())
            {
                dialog.init_component(groupIndex, group.Bus_index, group.Text);
                if (dialog.ShowDialog(editGroupMenuItem.Text) == DialogResult.OK)
                {
                    // The group's curve is its lamps' curve.
                    foreach (LED_device led in Bus[group.Bus_index].LED_list.Where(l => group.LampMember[l.LedIndex]))
                    {
                        // Members are the lamps whose LedIndex entry in LampMember is true. The
                        // curve chosen in the dialog is copied to each of them after OK.
                        led.dimCurveType = group.dimCurveType;
                    }
                }
            }
            RefreshTree();
        }

        private void bulkSettingMenuItem_Click(object sender, EventArgs e)
        {
            Group group = (Group)projectTreeView.SelectedNode.Tag;
            int groupIndex = Array.IndexOf(Bus[group.Bus_index].Group_list, group);
            // The group's lamps, picked by their LedIndex entry in LampMember.
            List<LED_device> lamps = Bus[group.Bus_index].LED_list.Where(l => group.LampMember[l.LedIndex]).ToList();
            DimCurveType curve = lamps.Count > 0 ? lamps[0].dimCurveType : group.dimCurveType;
            // The first member sets curve and colour mode. An empty group falls back to the
            // group's curve and to DT6.
            DT8_ColorMode colorMode = lamps.Count > 0 ? lamps[0].ColorMode : DT8_ColorMode.TheDeviceIsDT6;
            // The two bools tell the dialog whether all members share the first one's curve and
            // colour mode; for an empty group All returns true.
            using (BulkSettingSelection dialog = new BulkSettingSelection(group.Bus_index, groupIndex, curve, lamps.All(l => l.dimCurveType == curve), colorMode, lamps.All(l => l.ColorMode == colorMode)))
            {
                // GroupSceneWork writes the scenes of the lamps flagged GroupDownloadFlag on this
                // group's bus.
                dialog.ShowDialog(bulkSettingMenuItem.Text, System_Operating_Mode.Group_Write_Scene_Para, GroupSceneWork, null);
            }
        }

        private void readNodeMenuItem_Click(object sender, EventArgs e)
        {
            Popup(System_Operating_Mode.ClickTree_Read, TreeReadWork);
            RefreshTree();
        }

        private void writeNodeMenuItem_Click(object sender, EventArgs e)
        {
            Popup(System_Operating_Mode.ClickTree_Write, TreeWriteWork);
        }

        private void editEffectMenuItem_Click(object sender, EventArgs e)
        {
            EditEffect((EFFECT)projectTreeView.SelectedNode.Tag);
            RefreshTree();
        }

        /// <summary>
        /// A new effect is kept when the editor confirms it.
        /// </summary>
        private void newEffectMenuItem_Click(object sender, EventArgs e)
        {
            // One above the highest Effect_Index in use, or 0 for an empty list: indices 0 and 3
            // give 4.
            int index = Effect.Count == 0 ? 0 : Effect.Max(effect => effect.Effect_Index) + 1;
            EFFECT newEffect = new EFFECT() { Effect_Index = index, Effect_Name = "Effect" + index, Effect_Text = "Effect " + index };
            // The effect is already in the list while it is edited, and it is removed again if
            // EditEffect returns false.
            Effect.Add(newEffect);
            if (!EditEffect(newEffect))
            {
                Effect.Remove(newEffect);
            }
            RefreshTree();
        }

        private void newTimerMenuItem_Click(object sender, EventArgs e)
        {
            // The index is the current count, so the first timer is Timer0.
            int index = Time_list.Count;
            Time_list.Add(new Time_event() { Name = "Timer" + index, Text = "Timer " + index, Time_index = index });
            RefreshTree();
        }

        private void newSequenceMenuItem_Click(object sender, EventArgs e)
        {
            int index = sequence_Events.Count;
            sequence_Events.Add(new Sequence_event() { Name = "Sequence" + index, Text = "Sequence " + index, Sequence_index = index });
            RefreshTree();
        }

        private void newCombinationMenuItem_Click(object sender, EventArgs e)
        {
            int index = Combination_Output_List.Count;
            Combination_Output_List.Add(new CombinationOutput() { Combination_Name = "Combination" + index, Combination_Text = "Combination output " + index, Combination_Index = index });
            RefreshTree();
        }

        private void newHclMenuItem_Click(object sender, EventArgs e)
        {
            int index = HCL_List.Count;
            HCL_List.Add(new HCL() { Hcl_Name = "HCL" + index, Hcl_Text = "HCL " + index, Hcl_Index = index });
            RefreshTree();
        }

        private void NewSensorInteraction(LoginDeviceFunc func)
        {
            int index = LoginDevice_List.Count;
            // The current count becomes the DeviceIndex, cast to a byte.
            Login_Instance login = new Login_Instance() { Name = "Interaction" + index, Text = "Sensor interaction " + index, DeviceIndex = (byte)index, loginDeviceFunc = func };
            // The node symbol is the enum member's name.
            login.NodeSymbol = func.ToString();
            LoginDevice_List.Add(login);
            RefreshTree();
        }

        private void newOccupancyArrayMenuItem_Click(object sender, EventArgs e)
        {
            NewSensorInteraction(LoginDeviceFunc.Occupancy_Array);
        }

        private void newLightOccupancyMenuItem_Click(object sender, EventArgs e)
        {
            NewSensorInteraction(LoginDeviceFunc.Light_OccupancyArray_Mode1);
        }

        /// <summary>
        /// Opens the settings dialog of a button, light sensor or slider instance with its values;
        /// OK puts the edited values back into the instance.
        /// </summary>
        private void instanceSettingMenuItem_Click(object sender, EventArgs e)
        {
            object tag = projectTreeView.SelectedNode.Tag;
            string title = instanceSettingMenuItem.Text;
            if (tag is Button_Instance button)
            {
                // The dialog edits this array in place. Only entries 0, 1, 2 and 5 are copied
                // back; the two minimum values at 3 and 4 are passed in but not written back.
                int[] setValue = new int[] { button.SetShortTimer, button.SetDoubleTimer, button.SetRepeatTimer, button.SetShortTimerMin, button.SetDoubleTimerMin, button.SetStuckTimer };
                bool[] config = new bool[8];
                for (int i = 0; i < 8; i++)
                {
                    // Bit i of EventFilter0_7 goes to config[i]: 0x05 turns on config[0] and
                    // config[2].
                    config[i] = (button.EventFilter0_7 >> i & 1) == 1;
                }
                using (ConfigInstanceButtonDialog dialog = new ConfigInstanceButtonDialog(setValue, config))
                {
                    if (dialog.ShowDialog(title) == DialogResult.OK)
                    {
                        button.SetShortTimer = setValue[0];
                        button.SetDoubleTimer = setValue[1];
                        button.SetRepeatTimer = setValue[2];
                        button.SetStuckTimer = setValue[5];
                        byte filter = 0;
                        for (int i = 0; i < 8; i++)
                        {
                            // The reverse of the unpacking above: config[i] sets bit i, so
                            // config[0] and config[2] on give 0x05.
                            filter |= (byte)(config[i] ? 1 << i : 0);
                        }
                        SetEventFilter(button, filter);
                    }
                }
            }
            else if (tag is Sensor_Light_Instance light)
            {
                // The illuminance flag goes in as 1 or 0. The results are read back from the
                // dialog class's static fields, not from this array.
                int[] value = new int[] { light.SetReportTime, light.SetDeadTime, light.SetHysteresis, light.SetHysteresusMin, light.illuminanceLevelFlag ? 1 : 0 };
                using (ConfigInstanceLightDialog dialog = new ConfigInstanceLightDialog(value))
                {
                    if (dialog.ShowDialog(title) == DialogResult.OK)
                    {
                        light.SetReportTime = ConfigInstanceLightDialog.lightSensorConfigValue[0];
                        light.SetDeadTime = ConfigInstanceLightDialog.lightSensorConfigValue[1];
                        light.SetHysteresis = ConfigInstanceLightDialog.lightSensorConfigValue[2];
                        light.SetHysteresusMin = ConfigInstanceLightDialog.lightSensorConfigValue[3];
                        light.illuminanceLevelFlag = ConfigInstanceLightDialog.illuminanceLevelFlag;
                    }
                }
            }
            else if (tag is Absolute_Instance absolute)
            {
                // The enable flag is passed as 1 or 0, and only a 1 read back counts as enabled.
                int[] value = new int[] { absolute.SetReportTimer, absolute.SetDeadTimer, absolute.AbsolutePositionEnable ? 1 : 0 };
                using (ConfigInstanceAbsoluteDialog dialog = new ConfigInstanceAbsoluteDialog(value))
                {
                    if (dialog.ShowDialog(title) == DialogResult.OK)
                    {
                        absolute.SetReportTimer = ConfigInstanceAbsoluteDialog.AbsoluteSensorConfigValue[0];
                        absolute.SetDeadTimer = ConfigInstanceAbsoluteDialog.AbsoluteSensorConfigValue[1];
                        absolute.AbsolutePositionEnable = ConfigInstanceAbsoluteDialog.AbsoluteSensorConfigValue[2] == 1;
                    }
                }
            }
        }

        /// <summary>
        /// The DT8 limits of a Tc or RGB/RGBW lamp; OK keeps them on the lamp (Tc in mirek).
        /// </summary>
        private void dt8LimitsMenuItem_Click(object sender, EventArgs e)
        {
            LED_device led = (LED_device)projectTreeView.SelectedNode.Tag;
            // The dialog edits a clone, so the lamp keeps its limits unless OK is pressed.
            int[] config = (int[])led.TwMaxMinConfig.Clone();
            using (DT8TwMaxMinDialog dialog = new DT8TwMaxMinDialog(config, led.TwStep))
            {
                if (dialog.ShowDialog(dt8LimitsMenuItem.Text) == DialogResult.OK)
                {
                    // After OK the edited clone replaces the lamp's array, and the step comes from
                    // the dialog.
                    led.TwMaxMinConfig = config;
                    led.TwStep = dialog.g_TwStepConfig;
                }
            }
        }
        #endregion

        /// <summary>
        /// Adds a connection profile with its own empty project: three buses (0 unused) and four
        /// relays. Index is one above the highest in use, so it stays unique.
        /// </summary>
        public static void connectFaceListInit()
        {
            // Starts at 1 and ends one above the highest Index found: profiles 1 and 4 give 5, and
            // an empty list gives 1.
            int index = 1;
            foreach (connectFace face in connectFace)
            {
                if (face.Index >= index)
                {
                    index = face.Index + 1;
                }
            }
            connectFace face_new = new connectFace();
            face_new.Index = index;
            face_new.Name = "ConnectName" + index;
            face_new.Text = "DLC-02 " + index;
            // The buses are built with 0, 1 and 2, so list positions 1 and 2 line up with bus
            // numbers 1 (A) and 2 (B).
            for (byte i = 0; i < 3; i++)
            {
                BUS bus = new BUS(i);
                bus.FaceIndex = index;
                bus.FaceText = face_new.Text;
                face_new.bus.Add(bus);
            }
            for (int i = 0; i < 4; i++)
            {
                // Relays are named Relay 1 to Relay 4.
                face_new.Relay.Add(new Relay_device() { Name = "Relay " + (i + 1) });
            }
            connectFace.Add(face_new);
        }

        private static void FaceValueToBusValue(connectFace face)
        {
            // The list objects are shared, not copied: adding to Bus or Effect afterwards changes
            // the profile's own lists.
            Bus = face.bus;
            Relay = face.Relay;
            sequence_Events = face.sequence_Events;
            Time_list = face.Time_list;
            DLC_02 = face.DLC_02;
            Effect = face.Effect;
            rename_Save = face.rename_Save;
            LoginDevice_List = face.Login_Instance;
            Combination_Output_List = face.CombinationOutp;
            HCL_List = face.Hcl_List;
        }

        /// <summary>
        /// White comes first, as the callers pass the RGBW array: white lifts all three channels.
        /// </summary>
        public static Color InputARGB_ToRGB(byte w, byte r, byte g, byte b)
        {
            // Each channel is clamped at 255, so w = 100 with r = 200 gives red 255. The
            // three-argument FromArgb returns a fully opaque colour.
            return Color.FromArgb(Math.Min(255, r + w), Math.Min(255, g + w), Math.Min(255, b + w));
        }

        /// <summary>
        /// Called when a dialog's background job has ended: the system is free for the next one.
        /// </summary>
        public static void backgroundMonitorEndClearFlag()
        {
            // Operating_Mode is static, so this clears it for every dialog.
            Operating_Mode = System_Operating_Mode.Idle;
        }

        /// <summary>
        /// Lamp test: sends the DALI command cmd (5 = recall max level, 0 = off) to one lamp; bus
        /// 1 = A, 2 = B.
        /// </summary>
        public static void On_test_data_send(byte cmd, int bus, int shortAddress)
        {
            // The address byte is the DALI short-address form with the command bit set:
            // shortAddress 5 gives 5 << 1 | 1 = 0x0B.
            SendCommand(Com_FunByte.pass_through, new byte[] { (byte)bus, (byte)(shortAddress << 1 | 1), cmd });
        }

        /// <summary>
        /// Lamp test: sends the DALI command cmd to every lamp of the bus (broadcast).
        /// </summary>
        public static void test_data_send(byte cmd, int bus)
        {
            // 0xFF is the DALI broadcast address with the command bit set, so every lamp on the
            // bus takes cmd.
            SendCommand(Com_FunByte.pass_through, new byte[] { (byte)bus, 0xFF, cmd });
        }

        #region tree
        public void RefreshTree()
        {
            // BeginUpdate holds back redrawing until EndUpdate. Clearing the nodes also drops the
            // previous expansion and selection.
            projectTreeView.BeginUpdate();
            projectTreeView.Nodes.Clear();
            for (int b = 1; b <= 2; b++)
            {
                TreeNode busNode = projectTreeView.Nodes.Add(b == 1 ? "Bus A" : "Bus B");
                busNode.Tag = Bus[b];
                TreeNode lampNode = busNode.Nodes.Add("Lamps");
                foreach (LED_device led in Bus[b].LED_list)
                {
                    lampNode.Nodes.Add(led.TextRelation).Tag = led;
                }
                TreeNode groupNode = busNode.Nodes.Add("Groups");
                foreach (Group group in Bus[b].Group_list)
                {
                    TreeNode node = groupNode.Nodes.Add(group.Text);
                    node.Tag = group;
                    // A lamp appears both under Lamps and under each group whose LampMember entry
                    // for its LedIndex is true.
                    foreach (LED_device led in Bus[b].LED_list.Where(l => group.LampMember[l.LedIndex]))
                    {
                        node.Nodes.Add(led.TextRelation).Tag = led;
                    }
                }
                TreeNode deviceNode = busNode.Nodes.Add("Input devices");
                foreach (Input_device device in Bus[b].Input_device_list)
                {
                    TreeNode node = deviceNode.Nodes.Add(device.TextRelation);
                    node.Tag = device;
                    // A device with a null Instance_List is shown with no children.
                    foreach (Instance instance in device.Instance_List ?? new Instance[0])
                    {
                        node.Nodes.Add(instance.Text).Tag = instance;
                    }
                }
            }
            AddListNode("Effects", Effect, e => e.Effect_Text);
            AddListNode("Timers", Time_list, t => t.Text);
            AddListNode("Sequences", sequence_Events, s => s.Text);
            AddListNode("Relays", Relay, r => r.Name);
            AddListNode("Combination outputs", Combination_Output_List, c => c.Combination_Text);
            AddListNode("HCL", HCL_List, h => h.Hcl_Text);
            AddListNode("Sensor interactions", LoginDevice_List, l => l.Text);
            // Relies on the order of the adds above: Nodes[0] and Nodes[1] are the bus nodes, and
            // under each bus Nodes[0] is Lamps and Nodes[2] is Input devices. Changing that order
            // changes what gets expanded.
            for (int b = 0; b < 2; b++)
            {
                projectTreeView.Nodes[b].Expand();
                projectTreeView.Nodes[b].Nodes[0].Expand();
                projectTreeView.Nodes[b].Nodes[2].ExpandAll();
            }
            projectTreeView.EndUpdate();
        }

        private void AddListNode<T>(string text, List<T> list, Func<T, string> itemText)
        {
            TreeNode listNode = projectTreeView.Nodes.Add(text);
            // The Tag is the list object itself, which nodeContextMenu_Opening compares by
            // reference to offer the matching New action.
            listNode.Tag = list;
            foreach (T item in list)
            {
                listNode.Nodes.Add(itemText(item)).Tag = item;
            }
        }
        #endregion
    }
}
