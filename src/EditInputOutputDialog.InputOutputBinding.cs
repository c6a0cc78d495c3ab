/*
 * Binds inputs and outputs to the effect held in eFFECT while this dialog is open. Inputs are
 * found by name: get_Instance searches the effect's own lists and get_UnEffectInstance searches
 * the program-wide lists in DLC_Main_Form. Both leave the match in current_instance, which
 * Effect_Add_Instance and Effect_Del_Instance then read, so a lookup has to come right before each
 * add or delete. Outputs are matched by name against broadcast names, relays, bus groups, lamps,
 * sequences, combinations and HCL entries; a match sets a flag or list entry in eFFECT and, for
 * most kinds, an effect-index entry in that output's Effect_HT. Button handlers loop over list
 * view items and then refresh the views, and the combo box handlers choose which items the views
 * show.
 */
#define Debug_message

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using Newtonsoft.Json;                  //引用DLL: Newtonsoft.Json.dll
using Newtonsoft.Json.Serialization;
using System.Threading;


//-----------------------------------------------------------------------------
namespace DLC02
{
    //-----------------------------------------------------------------------------
    public partial class EditInputOutputDialog : System.Windows.Forms.Form
    {
        /// <summary>
        /// Returns the kind of the first instance in the effect's own lists whose Name equals
        /// instance_name, and stores that instance in current_instance for the caller. The lists
        /// are searched in a fixed order: timers, buttons, occupancy, light, absolute, then login
        /// devices. If a name appears in more than one list, the earliest list wins. When nothing
        /// matches, Undefined_type is returned and current_instance keeps whatever it held before.
        /// </summary>
        private Instance_Type get_Instance(string instance_name)
        {
            for (int i = 0; i < eFFECT.timer_Instances.Count; i++)
            {
                if (instance_name == eFFECT.timer_Instances[i].Name)
                {
                    this.current_instance = eFFECT.timer_Instances[i];
                    return Instance_Type.Timer_type;
                }
            }
            for (int i = 0; i < eFFECT.button_Instances.Count; i++)
            {
                if (instance_name == eFFECT.button_Instances[i].Name)
                {
                    this.current_instance = eFFECT.button_Instances[i];
                    return Instance_Type.Button_type;
                }
            }
            for (int i = 0; i < eFFECT.sensor_Occupancy_Instances.Count; i++)
            {
                if (instance_name == eFFECT.sensor_Occupancy_Instances[i].Name)
                {
                    this.current_instance = eFFECT.sensor_Occupancy_Instances[i];
                    return Instance_Type.Occupancy_type;
                }
            }
            for (int i = 0; i < eFFECT.sensor_Light_Instances.Count; i++)
            {
                if (instance_name == eFFECT.sensor_Light_Instances[i].Name)
                {
                    this.current_instance = eFFECT.sensor_Light_Instances[i];
                    return Instance_Type.Light_type;
                }
            }
            for (int i = 0; i < eFFECT.absolute_Instances.Count; i++)
            {
                if (instance_name == eFFECT.absolute_Instances[i].Name)
                {
                    this.current_instance = eFFECT.absolute_Instances[i];
                    return Instance_Type.Absolute_type;
                }
            }
            for (int i = 0; i < eFFECT.LoginDevice_List.Count; i++)
            {
                if (instance_name == eFFECT.LoginDevice_List[i].Name)
                {
                    this.current_instance = eFFECT.LoginDevice_List[i];
                    // A login device maps to one of two kinds by its loginDeviceFunc. With any
                    // other function, current_instance is still set to this device but the search
                    // goes on, so Undefined_type comes back unless a later entry matches.
                    if (eFFECT.LoginDevice_List[i].loginDeviceFunc == LoginDeviceFunc.Occupancy_Array)
                        return Instance_Type.Login_type;
                    else if (eFFECT.LoginDevice_List[i].loginDeviceFunc == LoginDeviceFunc.Light_OccupancyArray_Mode1)
                        return Instance_Type.Light_OccupancyArray_Mode1_type;
                }

            }
            return Instance_Type.Undefined_type;
        }

        /// <summary>
        /// Finds an instance by name among all defined inputs rather than the effect's own, so it
        /// can be added to the effect. The result comes back through the ref parameter and
        /// current_instance. When nothing matches, both are left unchanged and the caller sees
        /// their previous values. Search order is Time_list, LoginDevice_List, then the button,
        /// occupancy, light and absolute instances of each input device on both buses.
        /// </summary>
        private void get_UnEffectInstance(string instance_name, ref Instance_Type instance_type)
        {
            for (int i = 0; i < DLC_Main_Form.Time_list.Count; i++)
            {
                if (instance_name == DLC_Main_Form.Time_list[i].Name)
                {
                    this.current_instance = DLC_Main_Form.Time_list[i];
                    instance_type = Instance_Type.Timer_type;
                    return;
                }
            }
            for (int i = 0; i < DLC_Main_Form.LoginDevice_List.Count; i++)
            {
                if (instance_name == DLC_Main_Form.LoginDevice_List[i].Name)
                {
                    this.current_instance = DLC_Main_Form.LoginDevice_List[i];
                    // This uses the same two-way mapping as get_Instance. A login device with any
                    // other function returns with instance_type unchanged, while current_instance
                    // already points at it.
                    if (DLC_Main_Form.LoginDevice_List[i].loginDeviceFunc == LoginDeviceFunc.Occupancy_Array)
                        instance_type = Instance_Type.Login_type;
                    else if (DLC_Main_Form.LoginDevice_List[i].loginDeviceFunc == LoginDeviceFunc.Light_OccupancyArray_Mode1)
                        instance_type = Instance_Type.Light_OccupancyArray_Mode1_type;
                    return;
                }

           }
            // Bus is indexed by bus number, so indices 1 and 2 are the two buses and Bus[0] is
            // never read here.
            for (int i = 1; i <= 2; i++)
            {
                for (int j = 0; j < DLC_Main_Form.Bus[i].Input_device_list.Count; j++)
                {
                    for (int k = 0; k < DLC_Main_Form.Bus[i].Input_device_list[j].button_Instances.Count; k++)
                    {
                        if (instance_name == DLC_Main_Form.Bus[i].Input_device_list[j].button_Instances[k].Name)
                        {
                            this.current_instance = DLC_Main_Form.Bus[i].Input_device_list[j].button_Instances[k];
                            instance_type = Instance_Type.Button_type;
                            return;
                        }
                    }
                    for (int k = 0; k < DLC_Main_Form.Bus[i].Input_device_list[j].sensor_Occupancy_Instances.Count; k++)
                    {
                        if (instance_name == DLC_Main_Form.Bus[i].Input_device_list[j].sensor_Occupancy_Instances[k].Name)
                        {
                            this.current_instance = DLC_Main_Form.Bus[i].Input_device_list[j].sensor_Occupancy_Instances[k];
                            instance_type = Instance_Type.Occupancy_type;
                            return;
                        }
                    }
                    for (int k = 0; k < DLC_Main_Form.Bus[i].Input_device_list[j].sensor_Light_Instances.Count; k++)
                    {
                        if (instance_name == DLC_Main_Form.Bus[i].Input_device_list[j].sensor_Light_Instances[k].Name)
                        {
                            this.current_instance = DLC_Main_Form.Bus[i].Input_device_list[j].sensor_Light_Instances[k];
                            instance_type = Instance_Type.Light_type;
                            return;
                        }
                    }
                    for (int k = 0; k < DLC_Main_Form.Bus[i].Input_device_list[j].absolute_Instances.Count; k++)
                    {
                        if (instance_name == DLC_Main_Form.Bus[i].Input_device_list[j].absolute_Instances[k].Name)
                        {
                            this.current_instance = DLC_Main_Form.Bus[i].Input_device_list[j].absolute_Instances[k];
                            instance_type = Instance_Type.Absolute_type;
                            return;
                        }
                    }


                }
            }
        }



        #region Input

        /// <summary>
        /// Shows the settings page for the single instance selected in the bound-inputs list. All
        /// highlights are cleared first so only the current item stays blue.
        /// </summary>
        private void inputListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < inputListView.Items.Count; i++)
            {
                inputListView.Items[i].BackColor = Color.Empty;
            }

            // With zero or several items selected there is no single instance to edit, so the
            // Empty page is shown instead.
            if (inputListView.SelectedItems.Count != 1)
            {
                effectConfigTabControl.SelectedIndex = (int)Effect_instance_Page.Empty;          //empty
                return;
            }

            // The item's Name, not its displayed text, is the key used to look up the instance.
            string selected_instance_name = inputListView.SelectedItems[0].Name;
            inputListView.SelectedItems[0].BackColor = Color.DeepSkyBlue;
            
            // get_Instance sets current_instance, and each case below casts it to the concrete
            // type for the returned kind. Undefined_type falls to default and leaves the current
            // page as it was.
            Instance_Type instance_type = this.get_Instance(selected_instance_name);
            switch (instance_type)
            {
                default:
                    break;
                case Instance_Type.Button_type:
                    effectConfigTabControl.SelectedIndex = (int)Effect_instance_Page.Button;
                    RefreshInstance((Button_Instance)this.current_instance);
                    break;
                case Instance_Type.Occupancy_type:
                    effectConfigTabControl.SelectedIndex = (int)Effect_instance_Page.Occupancy;
                    RefreshInstance((Sensor_Occupancy_Instance)this.current_instance);
                    break;
                case Instance_Type.Light_type:
                    effectConfigTabControl.SelectedIndex = (int)Effect_instance_Page.Light;
                    RefreshInstance((Sensor_Light_Instance)this.current_instance);
                    break;
                case Instance_Type.Timer_type:
                    effectConfigTabControl.SelectedIndex = (int)Effect_instance_Page.Time;
                    RefreshInstance((Time_event)this.current_instance);
                    break;
                case Instance_Type.Absolute_type:
                    effectConfigTabControl.SelectedIndex = (int)Effect_instance_Page.Absolute;
                    RefreshInstance((Absolute_Instance)this.current_instance);
                    break;
                case Instance_Type.Login_type:
                    effectConfigTabControl.SelectedIndex = (int)Effect_instance_Page.Login_Occupay;
                    RefreshInstance((Login_Instance)this.current_instance);
                    break;
                case Instance_Type.Light_OccupancyArray_Mode1_type:
                    effectConfigTabControl.SelectedIndex = (int)Effect_instance_Page.LightOccupyArrayMode1;
                    // Both login kinds are Login_Instance objects. The Mode1 kind gets its own
                    // page and passes its function to the two-argument RefreshInstance.
                    RefreshInstance((Login_Instance)this.current_instance, LoginDeviceFunc.Light_OccupancyArray_Mode1);
                    break;


            }
        }

        /// <summary>
        /// Unbinds current_instance from the effect. Its included flag is cleared, its effect name
        /// set to empty and its index to -1, and it is removed from the eFFECT list for its kind.
        /// current_instance must have been set by a lookup just before the call. An instance that
        /// is not in the list, or an Undefined_type kind, changes nothing.
        /// </summary>
        private void Effect_Del_Instance(Instance_Type Instance_type)
        {
            if (this.current_instance == null)
                return;

            switch (Instance_type)
            {
                default:
                    break;
                case Instance_Type.Button_type:
                    {
                        Button_Instance button_Instance = (Button_Instance)(this.current_instance);
                        if (eFFECT.button_Instances.Contains(button_Instance))
                        {
                            // Because of the Contains check, the fields are reset only for an
                            // instance that really was in the effect's list, so a repeated delete
                            // leaves it untouched.
                            button_Instance.IsEffectIncluded = false;
                            button_Instance.EffectName = "";
                            button_Instance.EffectIndex = -1;
                            eFFECT.button_Instances.Remove(button_Instance);
                        }
                        break;
                    }
                case Instance_Type.Occupancy_type:
                    {
                        Sensor_Occupancy_Instance sensor_Occupancy_Instance = (Sensor_Occupancy_Instance)(this.current_instance);
                        if (eFFECT.sensor_Occupancy_Instances.Contains(sensor_Occupancy_Instance))
                        {
                            sensor_Occupancy_Instance.IsEffectIncluded = false;
                            sensor_Occupancy_Instance.EffectName = "";
                            sensor_Occupancy_Instance.EffectIndex = -1;
                            eFFECT.sensor_Occupancy_Instances.Remove(sensor_Occupancy_Instance);
                        }
                        break;
                    }
                case Instance_Type.Light_type:
                    {
                        Sensor_Light_Instance sensor_Light_Instance = (Sensor_Light_Instance)(this.current_instance);
                        if (eFFECT.sensor_Light_Instances.Contains(sensor_Light_Instance))
                        {
                            sensor_Light_Instance.IsEffectIncluded = false;
                            sensor_Light_Instance.EffectName = "";
                            sensor_Light_Instance.EffectIndex = -1;
                            eFFECT.sensor_Light_Instances.Remove(sensor_Light_Instance);
                        }
                        break;
                    }
                case Instance_Type.Timer_type:
                    {
                        Time_event time_Instance = (Time_event)(this.current_instance);
                        if (eFFECT.timer_Instances.Contains(time_Instance))
                        {
                            time_Instance.IsEffectIncluded = false;
                            time_Instance.EffectName = "";
                            time_Instance.EffectIndex = -1;
                            eFFECT.timer_Instances.Remove(time_Instance);
                        }

                        break;
                    }

                case Instance_Type.Absolute_type:
                    {
                        Absolute_Instance absolute_Instance = (Absolute_Instance)(this.current_instance);
                        if (eFFECT.absolute_Instances.Contains(absolute_Instance))
                        {
                            absolute_Instance.IsEffectIncluded = false;
                            absolute_Instance.EffectName = "";
                            absolute_Instance.EffectIndex = -1;
                            eFFECT.absolute_Instances.Remove(absolute_Instance);
                        }

                        break;
                    }

                // Both login kinds are Login_Instance and share LoginDevice_List, so one branch
                // serves both.
                case Instance_Type.Login_type:
                case Instance_Type.Light_OccupancyArray_Mode1_type:
                    {
                        Login_Instance login_Instance = (Login_Instance)(this.current_instance);
                        if (eFFECT.LoginDevice_List.Contains(login_Instance))
                        {
                            login_Instance.IsEffectIncluded = false;
                            login_Instance.EffectName = ""; 
                            login_Instance.EffectIndex = -1; 
                            eFFECT.LoginDevice_List.Remove(login_Instance);
                        }

                        break;
                    }

            }

        }
        /// <summary>
        /// Reverses Effect_Del_Instance: it stamps current_instance with the effect's name and
        /// index, marks it included and appends it to the matching eFFECT list. The Contains check
        /// keeps an instance from being listed twice, so adding an input that is already bound
        /// changes nothing, including its stamped fields.
        /// </summary>
        private void Effect_Add_Instance(Instance_Type Instance_type)
        {
            if (this.current_instance == null)
                return;

            switch (Instance_type)
            {
                default:
                    break;
                case Instance_Type.Button_type:
                    {
                        Button_Instance button_Instance = (Button_Instance)(this.current_instance);
                        if (!eFFECT.button_Instances.Contains(button_Instance))
                        {
                            button_Instance.IsEffectIncluded = true;
                            button_Instance.EffectName = eFFECT.Effect_Name;
                            button_Instance.EffectIndex = eFFECT.Effect_Index;
                            eFFECT.button_Instances.Add(button_Instance);
                        }
                        break;
                    }
                case Instance_Type.Occupancy_type:
                    {
                        Sensor_Occupancy_Instance sensor_Occupancy_Instance = (Sensor_Occupancy_Instance)(this.current_instance);
                        if (!eFFECT.sensor_Occupancy_Instances.Contains(sensor_Occupancy_Instance))
                        {
                            sensor_Occupancy_Instance.IsEffectIncluded = true;
                            sensor_Occupancy_Instance.EffectName = eFFECT.Effect_Name;
                            sensor_Occupancy_Instance.EffectIndex = eFFECT.Effect_Index;
                            eFFECT.sensor_Occupancy_Instances.Add(sensor_Occupancy_Instance);
                        }
                        break;
                    }
                case Instance_Type.Light_type:
                    {
                        Sensor_Light_Instance sensor_Light_Instance = (Sensor_Light_Instance)(this.current_instance);
                        if (!eFFECT.sensor_Light_Instances.Contains(sensor_Light_Instance))
                        {
                            sensor_Light_Instance.IsEffectIncluded = true;
                            sensor_Light_Instance.EffectName = eFFECT.Effect_Name;
                            sensor_Light_Instance.EffectIndex = eFFECT.Effect_Index;
                            eFFECT.sensor_Light_Instances.Add(sensor_Light_Instance);
                        }
                        break;
                    }
                case Instance_Type.Timer_type:
                    {
                        Time_event time_Instance = (Time_event)(this.current_instance);
                        if (!eFFECT.timer_Instances.Contains(time_Instance))
                        {
                            time_Instance.IsEffectIncluded = true;
                            time_Instance.EffectName = eFFECT.Effect_Name;
                            time_Instance.EffectIndex = eFFECT.Effect_Index;
                            eFFECT.timer_Instances.Add(time_Instance);
                        }
                        break;
                    }
                case Instance_Type.Absolute_type:
                    {
                        Absolute_Instance absolute_Instance = (Absolute_Instance)(this.current_instance);
                        if (!eFFECT.absolute_Instances.Contains(absolute_Instance))
                        {
                            absolute_Instance.IsEffectIncluded = true;
                            absolute_Instance.EffectName = eFFECT.Effect_Name;
                            absolute_Instance.EffectIndex = eFFECT.Effect_Index;
                            eFFECT.absolute_Instances.Add(absolute_Instance);
                        }
                        break;
                    }
                case Instance_Type.Login_type:
                case Instance_Type.Light_OccupancyArray_Mode1_type:
                    {
                        Login_Instance login_Instance = (Login_Instance)(this.current_instance);
                        if (!eFFECT.LoginDevice_List.Contains(login_Instance))
                        {
                            login_Instance.IsEffectIncluded = true;
                            login_Instance.EffectName = eFFECT.Effect_Name;
                            login_Instance.EffectIndex = eFFECT.Effect_Index;
                            eFFECT.LoginDevice_List.Add(login_Instance);
                        }
                        break;
                    }

            }


        }

        /// <summary>
        /// Binds every item offered in the selection list. The tab control is hidden during the
        /// loop and shown again after the refresh. instance_type is declared once outside the loop,
        /// so a name that matches nothing leaves the previous item's kind and instance in place for
        /// that call.
        /// </summary>
        private void btnAddAllInput_Click(object sender, EventArgs e)
        {
            effectConfigTabControl.Visible = false;
            Instance_Type instance_type = Instance_Type.Undefined_type;
            
            for (int i = 0; i < inputSelectionListView.Items.Count; i++)
            {
                this.get_UnEffectInstance(inputSelectionListView.Items[i].Name, ref instance_type);
                Effect_Add_Instance(instance_type);
            }
            // hideTabPages and the refresh run once, after all the adds, so the views are rebuilt
            // from the updated eFFECT lists.
            hideTabPages();
            RefreshInputListView(sender, e);
            effectConfigTabControl.Visible = true;

        }
        private void btnAddSelectedInput_Click(object sender, EventArgs e)
        {
            Instance_Type instance_type = Instance_Type.Undefined_type;
            // The count is read once. The loop changes only eFFECT's lists and the instances'
            // fields, and the list views are not rebuilt until RefreshInputListView after the
            // loop, so the selection stays valid throughout.
            int count = inputSelectionListView.SelectedItems.Count;
            for (int i = 0; i < count; i++)
            {
                this.get_UnEffectInstance(inputSelectionListView.SelectedItems[i].Name, ref instance_type);
                Effect_Add_Instance(instance_type);
            }
            hideTabPages();
            RefreshInputListView(sender, e);

        }
        /// <summary>
        /// Unbinds each selected bound input. The lookup is get_Instance, which searches only the
        /// effect's own lists, rather than get_UnEffectInstance.
        /// </summary>
        private void btnDelSelectedInput_Click(object sender, EventArgs e)
        {
            effectConfigTabControl.Visible = false;
            int count = inputListView.SelectedItems.Count;
            for (int i = 0; i < count; i++)
            {
                string instance_name = inputListView.SelectedItems[i].Name;

                // get_Instance is evaluated before Effect_Del_Instance is called, so
                // current_instance already holds this item when the delete reads it.
                Effect_Del_Instance(get_Instance(instance_name));

                // hideTabPages runs once per deleted item, inside the loop.
                hideTabPages();
            }
            RefreshInputListView(sender, e);
            effectConfigTabControl.Visible = true;

        }

        /// <summary>
        /// Unbinds every item in the bound list. The list view is rebuilt only after the loop, so
        /// Items keeps its full count while the effect's lists shrink.
        /// </summary>
        private void btnDelAllInput_Click(object sender, EventArgs e)
        {
            effectConfigTabControl.Visible = false;
            for (int i = 0; i < inputListView.Items.Count; i++)
            {
                string instance_name = inputListView.Items[i].Name;

                Effect_Del_Instance(get_Instance(instance_name));
            }
            // Here the refresh runs before hideTabPages, which is the reverse of the order in the
            // add handlers.
            RefreshInputListView(sender, e);
            hideTabPages();
            effectConfigTabControl.Visible = true;
        }

        /// <summary>
        /// Fills the selection list according to the chosen filter. Two exact texts select all
        /// instances or sensor interactions, and any text containing "Timer" selects timers. Any
        /// other text is compared with each input device's TextBus on both buses.
        /// </summary>
        private void inputComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (String.Equals(inputComboBox.Text, "All Instance") == true)
                init_input_list_view();
            else if (String.Equals(inputComboBox.Text, "Sensors Interaction") == true)
                init_input_list_view_Login();
            else if (inputComboBox.Text.Contains("Timer"))
                init_input_list_view_timer();
            else
            {
                // There is no break, so every device whose TextBus equals the text is passed to
                // init_input_list_view in turn.
                for (int i = 1; i <= 2; i++)
                {
                    for (int j = 0; j < DLC_Main_Form.Bus[i].Input_device_list.Count; j++)
                    {
                        if (DLC_Main_Form.Bus[i].Input_device_list[j].TextBus == inputComboBox.Text)
                        {
                            init_input_list_view(DLC_Main_Form.Bus[i].Input_device_list[j]);
                        }
                    }
                }

            }
        }
        #endregion

        #region Selected input

        /// <summary>
        /// Applies the same filter rules as inputComboBox, but to the inputs already bound to the
        /// effect, through the init_effect methods.
        /// </summary>
        private void selInputComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (String.Equals(selInputComboBox.Text, "All Instance") == true)
                init_effect();
            else if (String.Equals(selInputComboBox.Text, "Sensors Interaction") == true)
                init_effect_login();
            else if (selInputComboBox.Text.Contains("Timer"))
                init_effect_timer();
            else
            {
                for (int i = 1; i <= 2; i++)
                {
                    for (int j = 0; j < DLC_Main_Form.Bus[i].Input_device_list.Count; j++)
                    {
                        if (DLC_Main_Form.Bus[i].Input_device_list[j].TextBus == selInputComboBox.Text)
                        {
                            init_effect(DLC_Main_Form.Bus[i].Input_device_list[j]);

                        }
                    }
                }
            }
        }
        #endregion
        #region Output

        /// <summary>
        /// Binds one output, found by name, to the effect. The broadcast check runs first and does
        /// not return, so the name still goes on to the checks below. After that, the first match
        /// returns. Relays, lamps, sequences, combinations and HCL entries also get an Effect_HT
        /// entry whose key is the effect index as a string and whose value is the effect name. That
        /// entry is added only when the key is absent.
        /// </summary>
        private void Effect_Add_Output(string Output_Name)
        {
            string bus_name = "";

            for (int i = 1; i <= 2; i++)
            {
                // Bus_BoardCast and isBUS_Brocast are indexed by bus number, 1 or 2.
                if (Output_Name == Bus_BoardCast[i])
                {
                    eFFECT.isBUS_Brocast[i] = true;
                }
            }

            // There are four relays, at indices 0 to 3, and isRelayIncluded uses the same index.
            for (int i = 0; i < 4; i++)
            {
                if (Output_Name == DLC_Main_Form.Relay[i].Name)
                {
                    eFFECT.isRelayIncluded[i] = true;
                    // Example: with Effect_Index 7, the relay's table gets key "7" mapped to the
                    // effect name. Each output thus records which effects use it, and a second add
                    // for the same effect is skipped.
                    if (!DLC_Main_Form.Relay[i].Effect_HT.Contains(eFFECT.Effect_Index.ToString()))
                        DLC_Main_Form.Relay[i].Effect_HT.Add(eFFECT.Effect_Index.ToString(), eFFECT.Effect_Name);

                    return;
                }
            }

            for (int i = 1; i <= 2; i++)
            {
                if (i == 1)
                    bus_name = "Bus A";
                else
                    bus_name = "Bus B";

                // Group names are the bus name plus " G" and a number from 1 to 16. For "Bus B
                // G3", i is 2 and j is 2, so BUS_Group[1, 2] is set. The row is i - 1 because the
                // bus loop starts at 1 while the array starts at 0.
                for (int j = 0; j <= 15; j++)
                {
                    if (Output_Name == bus_name + " G" + (j + 1).ToString())
                    {
                        eFFECT.BUS_Group[i - 1, j] = true;
                        return;
                    }
                }

                // Lamps are searched per bus after that bus's groups, so Bus A's groups and lamps
                // are both checked before any of Bus B's.
                for (int j = 0; j < DLC_Main_Form.Bus[i].LED_list.Count; j++)
                {
                    if (Output_Name == DLC_Main_Form.Bus[i].LED_list[j].Name)
                    {
                        // The lamp is appended with no duplicate check, so adding it twice lists
                        // it twice. Effect_Del_Output removes every entry with the lamp's name.
                        eFFECT.LED_list.Add(DLC_Main_Form.Bus[i].LED_list[j]);
                        if (!DLC_Main_Form.Bus[i].LED_list[j].Effect_HT.Contains(eFFECT.Effect_Index.ToString()))
                            DLC_Main_Form.Bus[i].LED_list[j].Effect_HT.Add(eFFECT.Effect_Index.ToString(), eFFECT.Effect_Name);

                        return;
                    }
                }

            }
            // Sequences are matched on Name, combinations on Combination_Name and HCL entries on
            // Hcl_Name. Each match is appended to the effect's own list and registered in its
            // Effect_HT in the same way as the lamps.
            for (int i = 0; i < DLC_Main_Form.sequence_Events.Count; i++)
            {
                if (Output_Name == DLC_Main_Form.sequence_Events[i].Name)
                {
                    eFFECT.sequence_list.Add(DLC_Main_Form.sequence_Events[i]);
                    if (!DLC_Main_Form.sequence_Events[i].Effect_HT.Contains(eFFECT.Effect_Index.ToString()))
                        DLC_Main_Form.sequence_Events[i].Effect_HT.Add(eFFECT.Effect_Index.ToString(), eFFECT.Effect_Name);

                    return;
                }
            }

            for (int i = 0; i < DLC_Main_Form.Combination_Output_List.Count; i++)
            {
                if (Output_Name == DLC_Main_Form.Combination_Output_List[i].Combination_Name)
                {
                    eFFECT.combinationOutputs_List.Add(DLC_Main_Form.Combination_Output_List[i]);
                    if (!DLC_Main_Form.Combination_Output_List[i].Effect_HT.Contains(eFFECT.Effect_Index.ToString()))
                        DLC_Main_Form.Combination_Output_List[i].Effect_HT.Add(eFFECT.Effect_Index.ToString(), eFFECT.Effect_Name);
                    return;
                }
            }

            for (int i = 0; i < DLC_Main_Form.HCL_List.Count; i++)
            {
                if (Output_Name == DLC_Main_Form.HCL_List[i].Hcl_Name)
                {
                    eFFECT.Hcl_List.Add(DLC_Main_Form.HCL_List[i]);
                    if (!DLC_Main_Form.HCL_List[i].Effect_HT.Contains(eFFECT.Effect_Index.ToString()))
                        DLC_Main_Form.HCL_List[i].Effect_HT.Add(eFFECT.Effect_Index.ToString(), eFFECT.Effect_Name);
                    return;
                }
            }

        }
        /// <summary>
        /// Undoes Effect_Add_Output for one name, checking in the same order: broadcast flag, relay
        /// flag, bus group flag, then lamps, sequences, combinations and HCL entries. Each match is
        /// taken out of the effect's list and its Effect_HT entry for this effect index is dropped.
        /// The key is removed only when it is present, and a name that matches nothing changes
        /// nothing.
        /// </summary>
        private void Effect_Del_Output(string Output_Name)
        {
            string bus_name = "";

            for (int i = 1; i <= 2; i++)
            {
                if (Output_Name == Bus_BoardCast[i])
                {
                    eFFECT.isBUS_Brocast[i] = false;
                }
            }

            for (int i = 0; i < 4; i++)
            {
                if (Output_Name == DLC_Main_Form.Relay[i].Name)
                {
                    eFFECT.isRelayIncluded[i] = false;
                    // The relay's flag and its Effect_HT entry for this effect index are cleared
                    // together, mirroring the add.
                    if (DLC_Main_Form.Relay[i].Effect_HT.Contains(eFFECT.Effect_Index.ToString()))
                        DLC_Main_Form.Relay[i].Effect_HT.Remove(eFFECT.Effect_Index.ToString());

                    return;
                }
            }

            for (int i = 1; i <= 2; i++)
            {
                if (i == 1)
                    bus_name = "Bus A";
                else
                    bus_name = "Bus B";

                // This is the same name pattern as in Effect_Add_Output; for example, "Bus A G16"
                // clears BUS_Group[0, 15].
                for (int j = 0; j <= 15; j++)
                {
                    if (Output_Name == bus_name + " G" + (j + 1).ToString())
                    {
                        eFFECT.BUS_Group[i - 1, j] = false;
                        return;
                    }
                }

                for (int j = 0; j < DLC_Main_Form.Bus[i].LED_list.Count; j++)
                {
                    if (Output_Name == DLC_Main_Form.Bus[i].LED_list[j].Name)
                    {
                        for (int k = 0; k < eFFECT.LED_list.Count; k++)
                        {
                            // Every bound entry with the lamp's name is removed; the index steps back
                            // so that the entry shifted into index k is checked too.
                            if (eFFECT.LED_list[k].Name == DLC_Main_Form.Bus[i].LED_list[j].Name)
                            {
                                eFFECT.LED_list.RemoveAt(k--);
                            }
                        }
                        if (DLC_Main_Form.Bus[i].LED_list[j].Effect_HT.Contains(eFFECT.Effect_Index.ToString()))
                            DLC_Main_Form.Bus[i].LED_list[j].Effect_HT.Remove(eFFECT.Effect_Index.ToString());

                        return;
                    }
                }

            }
            //------------------------------------------------------------------------------------
            for (int i = 0; i < DLC_Main_Form.sequence_Events.Count; i++)
            {
                if (Output_Name == DLC_Main_Form.sequence_Events[i].Name)
                {
                    for (int j = 0; j < eFFECT.sequence_list.Count; j++)
                    {
                        // As with lamps: every bound sequence with the chosen name is removed, and
                        // the entry that slides into index j is checked too.
                        if (eFFECT.sequence_list[j].Name == DLC_Main_Form.sequence_Events[i].Name)
                            eFFECT.sequence_list.RemoveAt(j--);
                    }
                    if (DLC_Main_Form.sequence_Events[i].Effect_HT.Contains(eFFECT.Effect_Index.ToString()))
                        DLC_Main_Form.sequence_Events[i].Effect_HT.Remove(eFFECT.Effect_Index.ToString());

                    return;
                }
            }

            for (int i = 0; i < DLC_Main_Form.Combination_Output_List.Count; i++)
            {
                if (Output_Name == DLC_Main_Form.Combination_Output_List[i].Combination_Name)
                {
                    for (int j = 0; j < eFFECT.combinationOutputs_List.Count; j++)
                    {
                        // Match on Combination_Name; a removal shifts the list, so the index steps
                        // back to check the entry moved into index j.
                        if (eFFECT.combinationOutputs_List[j].Combination_Name == DLC_Main_Form.Combination_Output_List[i].Combination_Name)
                            eFFECT.combinationOutputs_List.RemoveAt(j--);
                    }

                    if (DLC_Main_Form.Combination_Output_List[i].Effect_HT.Contains(eFFECT.Effect_Index.ToString()))
                        DLC_Main_Form.Combination_Output_List[i].Effect_HT.Remove(eFFECT.Effect_Index.ToString());

                    return;
                }
            }

            for (int i = 0; i < DLC_Main_Form.HCL_List.Count; i++)
            {
                if (Output_Name == DLC_Main_Form.HCL_List[i].Hcl_Name)
                {
                    for (int j = 0; j < eFFECT.Hcl_List.Count; j++)
                    {
                        // Match on Hcl_Name, stepping back after a removal as in the other output
                        // lists.
                        if (eFFECT.Hcl_List[j].Hcl_Name == DLC_Main_Form.HCL_List[i].Hcl_Name)
                            eFFECT.Hcl_List.RemoveAt(j--);
                    }
                    if (DLC_Main_Form.HCL_List[i].Effect_HT.Contains(eFFECT.Effect_Index.ToString()))
                        DLC_Main_Form.HCL_List[i].Effect_HT.Remove(eFFECT.Effect_Index.ToString());
                    return;
                }
            }

        }


        /// <summary>
        /// Binds every item offered in the output selection list, then rebuilds the output views
        /// once.
        /// </summary>
        private void btnAddAllOutput_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < outputSelectionListView.Items.Count; i++)
            {
                string output_name = outputSelectionListView.Items[i].Name;

                Effect_Add_Output(output_name);
            }
            RefreshOutputListView(sender, e);
        }

        private void btnAddSelectedOutput_Click(object sender, EventArgs e)
        {
            // The count is read once. Effect_Add_Output does not touch the list view, so the
            // selection stays unchanged until the refresh after the loop.
            int count = outputSelectionListView.SelectedItems.Count;
            for (int i = 0; i < count; i++)
            {
                string output_name = outputSelectionListView.SelectedItems[i].Name;

                Effect_Add_Output(output_name);
            }
            RefreshOutputListView(sender, e);
        }
        
        /// <summary>
        /// Unbinds each selected bound output by name. The view is rebuilt only after the loop, so
        /// the selection holds throughout.
        /// </summary>
        private void btnDelSelectedOutput_Click(object sender, EventArgs e)
        {
            int count = outputListView.SelectedItems.Count;
            for (int i = 0; i < count; i++)
            {
                string output_name = outputListView.SelectedItems[i].Name;
                Effect_Del_Output(output_name);
            }
            RefreshOutputListView(sender, e);
        }

        private void btnDelAllOutput_Click(object sender, EventArgs e)
        {
            // Items is not rebuilt until RefreshOutputListView, so the loop visits the full list
            // even as the effect's lists shrink.
            for (int i = 0; i < outputListView.Items.Count; i++)
            {
                string output_name = outputListView.Items[i].Name;
                Effect_Del_Output(output_name);
            }
            RefreshOutputListView(sender, e);
        }

        #endregion


        /// <summary>
        /// Stores the effect's display text in eFFECT and in rename_Save.Effect_HT, under the
        /// effect index as a string, on every text change.
        /// </summary>
        private void tbEffectName_TextChanged(object sender, EventArgs e)
        {
            eFFECT.Effect_Text = this.tbEffectName.Text;
            // An existing entry is removed and added again so the key holds the new text;
            // otherwise a fresh entry is added.
            if (DLC_Main_Form.rename_Save.Effect_HT.Contains(eFFECT.Effect_Index.ToString()))
            {
                DLC_Main_Form.rename_Save.Effect_HT.Remove(eFFECT.Effect_Index.ToString());
                DLC_Main_Form.rename_Save.Effect_HT.Add(eFFECT.Effect_Index.ToString(), eFFECT.Effect_Text);
            }
            else
            {
                DLC_Main_Form.rename_Save.Effect_HT.Add(eFFECT.Effect_Index.ToString(), eFFECT.Effect_Text);
            }
        }

        #region input_ComboBox

        /// <summary>
        /// Fills the output selection list for the chosen category. The bus categories pass "Bus A"
        /// or "Bus B", the same names Effect_Add_Output uses to build group names. Text that
        /// matches no case leaves the list as it is.
        /// </summary>
        private void outputComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (outputComboBox.Text)
            {
                case "All Output":
                    {
                        this.init_output_list_view();
                        break;
                    }
                case "Bus A-Group":
                    {
                        this.init_output_group_list_view("Bus A");
                        break;
                    }
                case "Bus B-Group":
                    {
                        this.init_output_group_list_view("Bus B");
                        break;
                    }
                case "Bus A-Lamp":
                    {
                        this.init_output_lamp_list_view("Bus A");
                        break;
                    }
                case "Bus B-Lamp":
                    {
                        this.init_output_lamp_list_view("Bus B");
                        break;
                    }
                case "Relay":
                    {
                        this.init_output_relay_list_view();
                        break;
                    }
                case "Sequence":
                    {
                        this.init_output_sequence_list_view();
                        break;
                    }
                case "Combination Output":
                    {
                        this.init_output_combination_list_view();
                        break;
                    }
                case "HCL":   //20210521, add for HCL.
                    {
                        this.init_output_hcl_list_view();
                        break;
                    }

            }
        }
        #endregion
        #region output_ComboBox

        /// <summary>
        /// Uses the same categories as outputComboBox, but loads the outputs already bound to the
        /// effect. Text that matches no case leaves the list unchanged.
        /// </summary>
        private void selOutputComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {

            switch (selOutputComboBox.Text)
            {
                case "All Output":
                    {
                        this.init_effect_output();
                        break;
                    }
                case "Bus A-Group":
                    {
                        this.init_effect_group_output("Bus A");
                        break;
                    }
                case "Bus B-Group":
                    {
                        this.init_effect_group_output("Bus B");
                        break;
                    }
                case "Bus A-Lamp":
                    {
                        this.init_effect_lamp_output("Bus A");
                        break;
                    }
                case "Bus B-Lamp":
                    {
                        this.init_effect_lamp_output("Bus B");
                        break;
                    }
                case "Relay":
                    {
                        this.init_effect_relay_output();
                        break;
                    }
 
                case "Sequence":
                    {
                        this.init_effect_sequence_output();
                        break;
                    }
                case "Combination Output":
                    {
                        this.init_effect_combination_output();
                        break;
                    }
                case "HCL":       // add for hcl.
                    {
                        this.init_effect_hcl_output();
                        break;
                    }

            }

        }
        #endregion

    }
}
