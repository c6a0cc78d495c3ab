/*
 * Fills the dialog's two input list views from the device, sensor-interaction and timer
 * collections reached through DLC_Main_Form. The init_effect family shows the inputs that belong
 * to the current eFFECT, and it edits eFFECT's own lists while it does so. Each live instance
 * flagged for this effect replaces any stored entry with the same identity keys, so later
 * membership checks find the live object. The init_input_list_view family shows every scanned
 * input whose IsEffectIncluded flag is false, which is the pool of inputs that can still be
 * picked. Each family has a full variant, a single-device variant, a sensor-interaction variant
 * and a timer variant; every variant clears its view's items and groups before refilling, so
 * calling one replaces whatever another drew. Any exception inside a fill is swallowed, and the
 * rows added up to that point stay in the view.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace DLC02
{
    public partial class EditInputOutputDialog : Form
    {
        /// <summary>
        /// Rebuilds inputListView in a fixed group order: the inputs of every device on buses 1 and
        /// 2, then the sensor-interaction entries, then the timers. It is not read-only: eFFECT's
        /// button, occupancy, light, absolute, login and timer lists may hold different objects
        /// after it returns.
        /// </summary>
        void init_effect()
        {
            // Both items and groups are cleared, because clearing only the items would leave the
            // previous fill's group headers beside the new ones.
            inputListView.Items.Clear();
            inputListView.Groups.Clear();
            // A failure anywhere in the fill, such as an out-of-range bus index or a null device,
            // lands in the empty catch below. The rows already added stay in the view, and nothing
            // is reported.
            try
            {
                // Only bus indices 1 and 2 are visited, so an entry at index 0 of Bus, if one
                // exists, never contributes rows here.
                for (int i = 1; i <= 2; i++)
                {
                    // Devices are read in list order, and that order becomes the order of their
                    // groups in the view.
                    for (int j = 0; j < DLC_Main_Form.Bus[i].Input_device_list.Count; j++)
                    {
                        var d = DLC_Main_Form.Bus[i].Input_device_list[j];
                        // Each device gets one group, headed by its TextBus and named by its
                        // NodeName. The group is added even when none of the device's instances
                        // end up in it.
                        var Group = new ListViewGroup();
                        Group.Header = d.TextBus;
                        Group.Name = d.NodeName;
                        inputListView.Groups.Add(Group);
                        // Button, occupancy, light and absolute instances are handled by identical
                        // blocks. The blocks differ only in which list they use and in the label
                        // they write to the second column.
                        for (int k = 0; k < d.button_Instances.Count; k++)
                        {
                            // An instance is reconciled only when it is flagged as included and
                            // its EffectIndex equals the current effect's index. Flagged instances
                            // that belong to other effects are left alone.
                            if (d.button_Instances[k].IsEffectIncluded && d.button_Instances[k].EffectIndex == eFFECT.Effect_Index)
                            {
                                // Contains uses the element type's default equality; when the live
                                // instance is already present, the list is not rewritten.
                                if (!eFFECT.button_Instances.Contains(d.button_Instances[k]))
                                {
                                    // The index advances only when nothing is removed, because
                                    // Remove shifts the later entries down one slot. Example: with
                                    // stored entries [S1, X, S2], where S1 and S2 share
                                    // DeviceIndex, Name and Instance_Index with the live instance,
                                    // l stays 0 while S1 goes, moves to 1 past X, then S2 goes,
                                    // leaving [X].
                                    for (int l = 0; l < eFFECT.button_Instances.Count;)
                                    {
                                        // An entry matches when DeviceIndex, Name and
                                        // Instance_Index all agree, so a different object with the
                                        // same three keys counts as the same input and is purged.
                                        if (d.button_Instances[k].DeviceIndex == eFFECT.button_Instances[l].DeviceIndex && d.button_Instances[k].Name == eFFECT.button_Instances[l].Name && d.button_Instances[k].Instance_Index == eFFECT.button_Instances[l].Instance_Index)
                                        {
                                            eFFECT.button_Instances.Remove(eFFECT.button_Instances[l]);
                                        }
                                        else
                                            l++;
                                    }
                                    // After the purge, no other entry carries these keys, so
                                    // appending leaves the live instance as the only one and the
                                    // Contains check just below succeeds for it. Continuing the
                                    // example, [X] becomes [X, live].
                                    eFFECT.button_Instances.Add(d.button_Instances[k]);
                                }
                            }
                            // Display follows membership in eFFECT's list, not the flags. A live
                            // instance already stored in the list is shown even if its flags no
                            // longer point at this effect, and a flagged instance is always shown
                            // because it was just appended.
                            if (eFFECT.button_Instances.Contains(d.button_Instances[k]))
                            {
                                ListViewItem listViewItem = new ListViewItem();
                                // Name becomes the item's key within the ListView's Items
                                // collection, while Text is the visible first column.
                                listViewItem.Name = d.button_Instances[k].Name;
                                listViewItem.Text = d.button_Instances[k].Text;
                                // The sub-items fill the second and third columns: the input kind
                                // label and the owning device's NodeSymbol.
                                listViewItem.SubItems.Add("Button");
                                listViewItem.SubItems.Add(d.NodeSymbol);
                                inputListView.Items.Add(listViewItem);
                                // The item is added to the view's Items so that it is displayed,
                                // and to the group's Items so that it sits under the device
                                // header; grouped display needs both adds.
                                Group.Items.Add(listViewItem);
                            }
                        }
                        // Occupancy instances go through the same reconcile-then-show steps as the
                        // buttons, with the same three-key match and the label "Occupancy".
                        for (int k = 0; k < d.sensor_Occupancy_Instances.Count; k++)
                        {
                            if (d.sensor_Occupancy_Instances[k].IsEffectIncluded && d.sensor_Occupancy_Instances[k].EffectIndex == eFFECT.Effect_Index)
                            {
                                if (!eFFECT.sensor_Occupancy_Instances.Contains(d.sensor_Occupancy_Instances[k]))
                                {
                                    for (int l = 0; l < eFFECT.sensor_Occupancy_Instances.Count;)
                                    {
                                        if (d.sensor_Occupancy_Instances[k].DeviceIndex == eFFECT.sensor_Occupancy_Instances[l].DeviceIndex && d.sensor_Occupancy_Instances[k].Name == eFFECT.sensor_Occupancy_Instances[l].Name && d.sensor_Occupancy_Instances[k].Instance_Index == eFFECT.sensor_Occupancy_Instances[l].Instance_Index)
                                        {
                                            eFFECT.sensor_Occupancy_Instances.Remove(eFFECT.sensor_Occupancy_Instances[l]);
                                        }
                                        else
                                            l++;
                                    }
                                    eFFECT.sensor_Occupancy_Instances.Add(d.sensor_Occupancy_Instances[k]);
                                }
                            }
                            if (eFFECT.sensor_Occupancy_Instances.Contains(d.sensor_Occupancy_Instances[k]))
                            {
                                ListViewItem listViewItem = new ListViewItem();
                                listViewItem.Name = d.sensor_Occupancy_Instances[k].Name;
                                listViewItem.Text = d.sensor_Occupancy_Instances[k].Text;
                                listViewItem.SubItems.Add("Occupancy");
                                listViewItem.SubItems.Add(d.NodeSymbol);
                                inputListView.Items.Add(listViewItem);
                                Group.Items.Add(listViewItem);
                            }
                        }
                        // Light instances follow the identical pattern and are labelled "Light".
                        for (int k = 0; k < d.sensor_Light_Instances.Count; k++)
                        {
                            if (d.sensor_Light_Instances[k].IsEffectIncluded && d.sensor_Light_Instances[k].EffectIndex == eFFECT.Effect_Index)
                            {
                                if (!eFFECT.sensor_Light_Instances.Contains(d.sensor_Light_Instances[k]))
                                {
                                    for (int l = 0; l < eFFECT.sensor_Light_Instances.Count;)
                                    {
                                        if (d.sensor_Light_Instances[k].DeviceIndex == eFFECT.sensor_Light_Instances[l].DeviceIndex && d.sensor_Light_Instances[k].Name == eFFECT.sensor_Light_Instances[l].Name && d.sensor_Light_Instances[k].Instance_Index == eFFECT.sensor_Light_Instances[l].Instance_Index)
                                        {
                                            eFFECT.sensor_Light_Instances.Remove(eFFECT.sensor_Light_Instances[l]);
                                        }
                                        else
                                            l++;
                                    }
                                    eFFECT.sensor_Light_Instances.Add(d.sensor_Light_Instances[k]);
                                }
                            }
                            if (eFFECT.sensor_Light_Instances.Contains(d.sensor_Light_Instances[k]))
                            {
                                ListViewItem listViewItem = new ListViewItem();
                                listViewItem.Name = d.sensor_Light_Instances[k].Name;
                                listViewItem.Text = d.sensor_Light_Instances[k].Text;
                                listViewItem.SubItems.Add("Light");
                                listViewItem.SubItems.Add(d.NodeSymbol);
                                inputListView.Items.Add(listViewItem);
                                Group.Items.Add(listViewItem);
                            }
                        }
                        // Absolute instances follow the identical pattern and are labelled
                        // "Absolute".
                        for (int k = 0; k < d.absolute_Instances.Count; k++)
                        {
                            if (d.absolute_Instances[k].IsEffectIncluded && d.absolute_Instances[k].EffectIndex == eFFECT.Effect_Index)
                            {
                                if (!eFFECT.absolute_Instances.Contains(d.absolute_Instances[k]))
                                {
                                    for (int l = 0; l < eFFECT.absolute_Instances.Count;)
                                    {
                                        if (d.absolute_Instances[k].DeviceIndex == eFFECT.absolute_Instances[l].DeviceIndex && d.absolute_Instances[k].Name == eFFECT.absolute_Instances[l].Name && d.absolute_Instances[k].Instance_Index == eFFECT.absolute_Instances[l].Instance_Index)
                                        {
                                            eFFECT.absolute_Instances.Remove(eFFECT.absolute_Instances[l]);
                                        }
                                        else
                                            l++;
                                    }
                                    eFFECT.absolute_Instances.Add(d.absolute_Instances[k]);
                                }
                            }
                            if (eFFECT.absolute_Instances.Contains(d.absolute_Instances[k]))
                            {
                                ListViewItem listViewItem = new ListViewItem();
                                listViewItem.Name = d.absolute_Instances[k].Name;
                                listViewItem.Text = d.absolute_Instances[k].Text;
                                listViewItem.SubItems.Add("Absolute");
                                listViewItem.SubItems.Add(d.NodeSymbol);
                                inputListView.Items.Add(listViewItem);
                                Group.Items.Add(listViewItem);
                            }
                        }
                    }

                }
                // Sensor-interaction entries come from one flat list rather than from the buses,
                // so they share a single fixed group that is added after all the device groups.
                var group = new ListViewGroup();
                group.Header = "Sensors Interaction";
                group.Name = "Sensors Interaction";
                inputListView.Groups.Add(group);
                // Entries are read in list order, and each one adds at most one row.
                for (int k = 0; k < DLC_Main_Form.LoginDevice_List.Count; k++)
                {
                    var login = DLC_Main_Form.LoginDevice_List[k];
                    // The inclusion test is the same as for device instances: the flag must be set
                    // and EffectIndex must equal eFFECT.Effect_Index.
                    if (login.IsEffectIncluded && login.EffectIndex == eFFECT.Effect_Index)
                    {
                        if (!eFFECT.LoginDevice_List.Contains(login))
                        {
                            for (int l = 0; l < eFFECT.LoginDevice_List.Count;)
                            {
                                // Unlike the device instances, these entries are matched only on
                                // DeviceIndex and Name, with no instance index in the key. As
                                // above, l advances only when the entry at l is kept.
                                if (login.DeviceIndex == eFFECT.LoginDevice_List[l].DeviceIndex && login.Name == eFFECT.LoginDevice_List[l].Name)
                                {
                                    eFFECT.LoginDevice_List.Remove(eFFECT.LoginDevice_List[l]);
                                }
                                else
                                    l++;
                            }
                            eFFECT.LoginDevice_List.Add(login);
                        }

                    }
                    // A login entry is shown whenever eFFECT.LoginDevice_List holds it, whatever
                    // its flags say.
                    if (eFFECT.LoginDevice_List.Contains(login))
                    {
                        ListViewItem listViewItem = new ListViewItem();
                        listViewItem.Name = login.Name;
                        listViewItem.Text = login.Text;
                        // The kind column reads "Array" for these entries. The symbol column uses
                        // the entry's own NodeSymbol, since no device is in scope here.
                        listViewItem.SubItems.Add("Array");
                        listViewItem.SubItems.Add(login.NodeSymbol);
                        inputListView.Items.Add(listViewItem);
                        group.Items.Add(listViewItem);
                    }
                }
                // Timers get the last group, so they appear after the devices and the sensor
                // interactions.
                var timerGroup = new ListViewGroup();
                timerGroup.Header = "Timer";
                timerGroup.Name = "Timer";
                inputListView.Groups.Add(timerGroup);

                // Each timer in the list adds at most one row.
                for (int k = 0; k < DLC_Main_Form.Time_list.Count; k++)
                {
                    if (DLC_Main_Form.Time_list[k].IsEffectIncluded && DLC_Main_Form.Time_list[k].EffectIndex == eFFECT.Effect_Index)
                    {
                        if (!eFFECT.timer_Instances.Contains(DLC_Main_Form.Time_list[k]))
                        {
                            for (int l = 0; l < eFFECT.timer_Instances.Count;)
                            {
                                // Timer entries are matched on Time_index and Name. Otherwise the
                                // loop mirrors the ones above, including advancing l only on a
                                // miss.
                                if (DLC_Main_Form.Time_list[k].Time_index == eFFECT.timer_Instances[l].Time_index && DLC_Main_Form.Time_list[k].Name == eFFECT.timer_Instances[l].Name)
                                {
                                    eFFECT.timer_Instances.Remove(eFFECT.timer_Instances[l]);
                                }
                                else
                                    l++;
                            }
                            eFFECT.timer_Instances.Add(DLC_Main_Form.Time_list[k]);
                        }

                    }
                    // The timer is shown when eFFECT.timer_Instances holds it, whether it was
                    // already there or was appended just above.
                    if (eFFECT.timer_Instances.Contains(DLC_Main_Form.Time_list[k]))
                    {
                        ListViewItem listViewItem = new ListViewItem();
                        listViewItem.Name = DLC_Main_Form.Time_list[k].Name;
                        listViewItem.Text = DLC_Main_Form.Time_list[k].Text;
                        listViewItem.SubItems.Add("Timer");
                        // The third column says when the timer fires: the event time formatted as
                        // HH:mm, a separator, then either the fixed text "Week Day" or the event
                        // date. Example: an EventTime of 18:05 with WeakDayIsSelected true gives
                        // "18:05 , Week Day"; with the flag false, the yyyy-MM-dd date follows
                        // instead.
                        var Event = DLC_Main_Form.Time_list[k].EventTime.ToString("HH:mm") + " , ";
                        // When the weekday flag is set, the date is left out entirely, whatever
                        // EventDate holds.
                        if (DLC_Main_Form.Time_list[k].WeakDayIsSelected)
                        {
                            Event += "Week Day";
                        }
                        else
                        {
                            Event += DLC_Main_Form.Time_list[k].EventDate.ToString("yyyy-MM-dd");
                        }
                        listViewItem.SubItems.Add(Event);
                        inputListView.Items.Add(listViewItem);
                        timerGroup.Items.Add(listViewItem);
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// Single-device variant: it rebuilds inputListView with one group for _Device only and
        /// runs the same per-kind reconcile-and-show steps as the full rebuild. It does not touch
        /// sensor-interaction or timer entries. Because the purge matches on _Device's instances,
        /// eFFECT entries belonging to other devices are neither removed nor displayed.
        /// </summary>
        void init_effect(Input_device _Device)
        {
            inputListView.Items.Clear();
            inputListView.Groups.Clear();
            try
            {
                // A null _Device throws when TextBus is read here, and the catch swallows it, so
                // the view stays empty after the clears above.
                var Group = new ListViewGroup();
                Group.Header = _Device.TextBus;
                Group.Name = _Device.NodeName;
                inputListView.Groups.Add(Group);
                for (int k = 0; k < _Device.button_Instances.Count; k++)
                {
                    // The inclusion test is the same as in the full rebuild: the instance must be
                    // flagged and its EffectIndex must equal eFFECT.Effect_Index.
                    if (_Device.button_Instances[k].IsEffectIncluded && _Device.button_Instances[k].EffectIndex == eFFECT.Effect_Index)
                    {
                        if (!eFFECT.button_Instances.Contains(_Device.button_Instances[k]))
                        {
                            // Stale entries with the same DeviceIndex, Name and Instance_Index are
                            // purged before the live instance is appended. l advances only on a
                            // miss, because removing an entry shifts the rest of the list down.
                            for (int l = 0; l < eFFECT.button_Instances.Count;)
                            {
                                if (_Device.button_Instances[k].DeviceIndex == eFFECT.button_Instances[l].DeviceIndex && _Device.button_Instances[k].Name == eFFECT.button_Instances[l].Name && _Device.button_Instances[k].Instance_Index == eFFECT.button_Instances[l].Instance_Index)
                                {
                                    eFFECT.button_Instances.Remove(eFFECT.button_Instances[l]);
                                }
                                else
                                    l++;
                            }
                            eFFECT.button_Instances.Add(_Device.button_Instances[k]);
                        }
                    }
                    // The instance is shown whenever the list holds it, so the live object
                    // appended just above appears in the same pass.
                    if (eFFECT.button_Instances.Contains(_Device.button_Instances[k]))
                    {
                        ListViewItem listViewItem = new ListViewItem();
                        listViewItem.Name = _Device.button_Instances[k].Name;
                        listViewItem.Text = _Device.button_Instances[k].Text;
                        listViewItem.SubItems.Add("Button");
                        listViewItem.SubItems.Add(_Device.NodeSymbol);
                        inputListView.Items.Add(listViewItem);
                        Group.Items.Add(listViewItem);
                    }
                }
                // Occupancy instances are handled exactly like the buttons and labelled
                // "Occupancy".
                for (int k = 0; k < _Device.sensor_Occupancy_Instances.Count; k++)
                {
                    if (_Device.sensor_Occupancy_Instances[k].IsEffectIncluded && _Device.sensor_Occupancy_Instances[k].EffectIndex == eFFECT.Effect_Index)
                    {
                        if (!eFFECT.sensor_Occupancy_Instances.Contains(_Device.sensor_Occupancy_Instances[k]))
                        {
                            for (int l = 0; l < eFFECT.sensor_Occupancy_Instances.Count;)
                            {
                                if (_Device.sensor_Occupancy_Instances[k].DeviceIndex == eFFECT.sensor_Occupancy_Instances[l].DeviceIndex && _Device.sensor_Occupancy_Instances[k].Name == eFFECT.sensor_Occupancy_Instances[l].Name && _Device.sensor_Occupancy_Instances[k].Instance_Index == eFFECT.sensor_Occupancy_Instances[l].Instance_Index)
                                {
                                    eFFECT.sensor_Occupancy_Instances.Remove(eFFECT.sensor_Occupancy_Instances[l]);
                                }
                                else
                                    l++;
                            }
                            eFFECT.sensor_Occupancy_Instances.Add(_Device.sensor_Occupancy_Instances[k]);
                        }
                    }
                    if (eFFECT.sensor_Occupancy_Instances.Contains(_Device.sensor_Occupancy_Instances[k]))
                    {
                        ListViewItem listViewItem = new ListViewItem();
                        listViewItem.Name = _Device.sensor_Occupancy_Instances[k].Name;
                        listViewItem.Text = _Device.sensor_Occupancy_Instances[k].Text;
                        listViewItem.SubItems.Add("Occupancy");
                        listViewItem.SubItems.Add(_Device.NodeSymbol);
                        inputListView.Items.Add(listViewItem);
                        Group.Items.Add(listViewItem);
                    }
                }
                // Light instances are handled exactly like the buttons and labelled "Light".
                for (int k = 0; k < _Device.sensor_Light_Instances.Count; k++)
                {
                    if (_Device.sensor_Light_Instances[k].IsEffectIncluded && _Device.sensor_Light_Instances[k].EffectIndex == eFFECT.Effect_Index)
                    {
                        if (!eFFECT.sensor_Light_Instances.Contains(_Device.sensor_Light_Instances[k]))
                        {
                            for (int l = 0; l < eFFECT.sensor_Light_Instances.Count;)
                            {
                                if (_Device.sensor_Light_Instances[k].DeviceIndex == eFFECT.sensor_Light_Instances[l].DeviceIndex && _Device.sensor_Light_Instances[k].Name == eFFECT.sensor_Light_Instances[l].Name && _Device.sensor_Light_Instances[k].Instance_Index == eFFECT.sensor_Light_Instances[l].Instance_Index)
                                {
                                    eFFECT.sensor_Light_Instances.Remove(eFFECT.sensor_Light_Instances[l]);
                                }
                                else
                                    l++;
                            }
                            eFFECT.sensor_Light_Instances.Add(_Device.sensor_Light_Instances[k]);
                        }
                    }
                    if (eFFECT.sensor_Light_Instances.Contains(_Device.sensor_Light_Instances[k]))
                    {
                        ListViewItem listViewItem = new ListViewItem();
                        listViewItem.Name = _Device.sensor_Light_Instances[k].Name;
                        listViewItem.Text = _Device.sensor_Light_Instances[k].Text;
                        listViewItem.SubItems.Add("Light");
                        listViewItem.SubItems.Add(_Device.NodeSymbol);
                        inputListView.Items.Add(listViewItem);
                        Group.Items.Add(listViewItem);
                    }
                }
                // Absolute instances are handled exactly like the buttons and labelled "Absolute".
                for (int k = 0; k < _Device.absolute_Instances.Count; k++)
                {
                    if (_Device.absolute_Instances[k].IsEffectIncluded && _Device.absolute_Instances[k].EffectIndex == eFFECT.Effect_Index)
                    {
                        if (!eFFECT.absolute_Instances.Contains(_Device.absolute_Instances[k]))
                        {
                            for (int l = 0; l < eFFECT.absolute_Instances.Count;)
                            {
                                if (_Device.absolute_Instances[k].DeviceIndex == eFFECT.absolute_Instances[l].DeviceIndex && _Device.absolute_Instances[k].Name == eFFECT.absolute_Instances[l].Name && _Device.absolute_Instances[k].Instance_Index == eFFECT.absolute_Instances[l].Instance_Index)
                                {
                                    eFFECT.absolute_Instances.Remove(eFFECT.absolute_Instances[l]);
                                }
                                else
                                    l++;
                            }
                            eFFECT.absolute_Instances.Add(_Device.absolute_Instances[k]);
                        }
                    }
                    if (eFFECT.absolute_Instances.Contains(_Device.absolute_Instances[k]))
                    {
                        ListViewItem listViewItem = new ListViewItem();
                        listViewItem.Name = _Device.absolute_Instances[k].Name;
                        listViewItem.Text = _Device.absolute_Instances[k].Text;
                        listViewItem.SubItems.Add("Absolute");
                        listViewItem.SubItems.Add(_Device.NodeSymbol);
                        inputListView.Items.Add(listViewItem);
                        Group.Items.Add(listViewItem);
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// Sensor-interaction variant: it rebuilds inputListView with only the "Sensors
        /// Interaction" group. It reconciles eFFECT.LoginDevice_List against
        /// DLC_Main_Form.LoginDevice_List the same way the full rebuild does.
        /// </summary>
        void init_effect_login()
        {
            inputListView.Items.Clear();
            inputListView.Groups.Clear();
            try
            {
                var group = new ListViewGroup();
                group.Header = "Sensors Interaction";
                group.Name = "Sensors Interaction";
                inputListView.Groups.Add(group);
                for (int k = 0; k < DLC_Main_Form.LoginDevice_List.Count; k++)
                {
                    var login = DLC_Main_Form.LoginDevice_List[k];
                    // Only entries flagged for the current effect index are reconciled. Other
                    // entries can still be shown if eFFECT's list already holds them.
                    if (login.IsEffectIncluded && login.EffectIndex == eFFECT.Effect_Index)
                    {
                        if (!eFFECT.LoginDevice_List.Contains(login))
                        {
                            for (int l = 0; l < eFFECT.LoginDevice_List.Count;)
                            {
                                // The key is DeviceIndex plus Name, so stored entries that agree
                                // on those two collapse into the single live entry.
                                if (login.DeviceIndex == eFFECT.LoginDevice_List[l].DeviceIndex && login.Name == eFFECT.LoginDevice_List[l].Name)
                                {
                                    eFFECT.LoginDevice_List.Remove(eFFECT.LoginDevice_List[l]);
                                }
                                else
                                    l++;
                            }
                            eFFECT.LoginDevice_List.Add(login);
                        }

                    }
                    // Visibility depends only on membership in eFFECT.LoginDevice_List.
                    if (eFFECT.LoginDevice_List.Contains(login))
                    {
                        ListViewItem listViewItem = new ListViewItem();
                        listViewItem.Name = login.Name;
                        listViewItem.Text = login.Text;
                        listViewItem.SubItems.Add("Array");
                        listViewItem.SubItems.Add(login.NodeSymbol);
                        inputListView.Items.Add(listViewItem);
                        group.Items.Add(listViewItem);
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// Timer variant: it rebuilds inputListView with only the "Timer" group from
        /// DLC_Main_Form.Time_list. It reconciles eFFECT.timer_Instances on Time_index and Name.
        /// </summary>
        void init_effect_timer()
        {
            inputListView.Items.Clear();
            inputListView.Groups.Clear();
            try
            {
                var group = new ListViewGroup();
                group.Header = "Timer";
                group.Name = "Timer";
                inputListView.Groups.Add(group);

                for (int k = 0; k < DLC_Main_Form.Time_list.Count; k++)
                {
                    // Reconciliation needs both the inclusion flag and a matching EffectIndex.
                    if (DLC_Main_Form.Time_list[k].IsEffectIncluded && DLC_Main_Form.Time_list[k].EffectIndex == eFFECT.Effect_Index)
                    {
                        if (!eFFECT.timer_Instances.Contains(DLC_Main_Form.Time_list[k]))
                        {
                            for (int l = 0; l < eFFECT.timer_Instances.Count;)
                            {
                                // l advances only when the entry at l is kept, since Remove closes
                                // the gap. Example: with stored [T1, T2] both matching, T1 is
                                // removed while l stays 0, then T2 is removed, the list is empty,
                                // and the live timer is appended.
                                if (DLC_Main_Form.Time_list[k].Time_index == eFFECT.timer_Instances[l].Time_index && DLC_Main_Form.Time_list[k].Name == eFFECT.timer_Instances[l].Name)
                                {
                                    eFFECT.timer_Instances.Remove(eFFECT.timer_Instances[l]);
                                }
                                else
                                    l++;
                            }
                            eFFECT.timer_Instances.Add(DLC_Main_Form.Time_list[k]);
                        }

                    }
                    // The timer is shown when the effect's list holds it, so a timer stored
                    // earlier but no longer flagged still appears.
                    if (eFFECT.timer_Instances.Contains(DLC_Main_Form.Time_list[k]))
                    {
                        ListViewItem listViewItem = new ListViewItem();
                        listViewItem.Name = DLC_Main_Form.Time_list[k].Name;
                        listViewItem.Text = DLC_Main_Form.Time_list[k].Text;
                        listViewItem.SubItems.Add("Timer");
                        // The time description is built as in the full rebuild: "HH:mm , "
                        // followed by either "Week Day" or the yyyy-MM-dd date.
                        var Event = DLC_Main_Form.Time_list[k].EventTime.ToString("HH:mm") + " , ";
                        if (DLC_Main_Form.Time_list[k].WeakDayIsSelected)
                        {
                            Event += "Week Day";
                        }
                        else
                        {
                            Event += DLC_Main_Form.Time_list[k].EventDate.ToString("yyyy-MM-dd");
                        }
                        listViewItem.SubItems.Add(Event);
                        inputListView.Items.Add(listViewItem);
                        group.Items.Add(listViewItem);
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Fills inputSelectionListView with every scanned input whose IsEffectIncluded flag is
        /// false. The grouping matches inputListView: one group per device on buses 1 and 2, then
        /// sensor interactions, then timers. EffectIndex is not consulted and eFFECT is neither
        /// read nor changed, so the result depends only on the flags in the shared collections.
        /// </summary>
        void init_input_list_view()
        {
            // The items and the groups are cleared before refilling.
            inputSelectionListView.Items.Clear();
            inputSelectionListView.Groups.Clear();
            try
            {
                // The bus range is the same as for the effect list, indices 1 and 2.
                for (int i = 1; i <= 2; i++)
                {
                    for (int j = 0; j < DLC_Main_Form.Bus[i].Input_device_list.Count; j++)
                    {
                        var d = DLC_Main_Form.Bus[i].Input_device_list[j];
                        // Each device gets a group even when all its instances are already
                        // included; in that case the group holds no items.
                        var Group = new ListViewGroup();
                        Group.Header = d.TextBus;
                        Group.Name = d.NodeName;
                        inputSelectionListView.Groups.Add(Group);
                        for (int k = 0; k < d.button_Instances.Count; k++)
                        {
                            // This filter is the opposite of the effect list's: any instance not
                            // flagged as included is offered, whatever its EffectIndex. An
                            // instance flagged for another effect is left out here.
                            if (!d.button_Instances[k].IsEffectIncluded)
                            {
                                ListViewItem listViewItem = new ListViewItem();
                                listViewItem.Name = d.button_Instances[k].Name;
                                listViewItem.Text = d.button_Instances[k].Text;
                                listViewItem.SubItems.Add("Button");
                                listViewItem.SubItems.Add(d.NodeSymbol);
                                inputSelectionListView.Items.Add(listViewItem);
                                Group.Items.Add(listViewItem);
                            }
                        }
                        // Unflagged occupancy instances are listed the same way and labelled
                        // "Occupancy".
                        for (int k = 0; k < d.sensor_Occupancy_Instances.Count; k++)
                        {
                            if (!d.sensor_Occupancy_Instances[k].IsEffectIncluded)
                            {
                                ListViewItem listViewItem = new ListViewItem();
                                listViewItem.Name = d.sensor_Occupancy_Instances[k].Name;
                                listViewItem.Text = d.sensor_Occupancy_Instances[k].Text;
                                listViewItem.SubItems.Add("Occupancy");
                                listViewItem.SubItems.Add(d.NodeSymbol);
                                inputSelectionListView.Items.Add(listViewItem);
                                Group.Items.Add(listViewItem);
                            }
                        }
                        // Unflagged light instances are listed the same way and labelled "Light".
                        for (int k = 0; k < d.sensor_Light_Instances.Count; k++)
                        {
                            if (!d.sensor_Light_Instances[k].IsEffectIncluded)
                            {
                                ListViewItem listViewItem = new ListViewItem();
                                listViewItem.Name = d.sensor_Light_Instances[k].Name;
                                listViewItem.Text = d.sensor_Light_Instances[k].Text;
                                listViewItem.SubItems.Add("Light");
                                listViewItem.SubItems.Add(d.NodeSymbol);
                                inputSelectionListView.Items.Add(listViewItem);
                                Group.Items.Add(listViewItem);
                            }
                        }
                        // Unflagged absolute instances are listed the same way and labelled
                        // "Absolute".
                        for (int k = 0; k < d.absolute_Instances.Count; k++)
                        {
                            if (!d.absolute_Instances[k].IsEffectIncluded)
                            {
                                ListViewItem listViewItem = new ListViewItem();
                                listViewItem.Name = d.absolute_Instances[k].Name;
                                listViewItem.Text = d.absolute_Instances[k].Text;
                                listViewItem.SubItems.Add("Absolute");
                                listViewItem.SubItems.Add(d.NodeSymbol);
                                inputSelectionListView.Items.Add(listViewItem);
                                Group.Items.Add(listViewItem);
                            }
                        }
                    }
                }
                // The sensor-interaction group follows the device groups and lists unflagged
                // entries with the "Array" label and each entry's own NodeSymbol.
                var group = new ListViewGroup();
                group.Header = "Sensors Interaction";
                group.Name = "Sensors Interaction";
                inputSelectionListView.Groups.Add(group);
                for (int k = 0; k < DLC_Main_Form.LoginDevice_List.Count; k++)
                {
                    var login = DLC_Main_Form.LoginDevice_List[k];
                    if (!login.IsEffectIncluded)
                    {
                        ListViewItem listViewItem = new ListViewItem();
                        listViewItem.Name = login.Name;
                        listViewItem.Text = login.Text;
                        listViewItem.SubItems.Add("Array");
                        listViewItem.SubItems.Add(login.NodeSymbol);
                        inputSelectionListView.Items.Add(listViewItem);
                        group.Items.Add(listViewItem);
                    }
                }
                // The timer group comes last and lists the unflagged timers.
                var timerGroup = new ListViewGroup();
                timerGroup.Header = "Timer";
                timerGroup.Name = "Timer";
                inputSelectionListView.Groups.Add(timerGroup);

                for (int k = 0; k < DLC_Main_Form.Time_list.Count; k++)
                {
                    if (!DLC_Main_Form.Time_list[k].IsEffectIncluded)
                    {
                        ListViewItem listViewItem = new ListViewItem();
                        listViewItem.Name = DLC_Main_Form.Time_list[k].Name;
                        listViewItem.Text = DLC_Main_Form.Time_list[k].Text;
                        listViewItem.SubItems.Add("Timer");
                        // The time description is built as in the effect list. For example, 06:00
                        // with the weekday flag off gives "06:00 , " followed by the yyyy-MM-dd
                        // date.
                        var Event = DLC_Main_Form.Time_list[k].EventTime.ToString("HH:mm") + " , ";
                        if (DLC_Main_Form.Time_list[k].WeakDayIsSelected)
                        {
                            Event += "Week Day";
                        }
                        else
                        {
                            Event += DLC_Main_Form.Time_list[k].EventDate.ToString("yyyy-MM-dd");
                        }
                        listViewItem.SubItems.Add(Event);
                        inputSelectionListView.Items.Add(listViewItem);
                        timerGroup.Items.Add(listViewItem);
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// Single-device variant of the selection fill: it lists only _Device's unflagged button,
        /// occupancy, light and absolute instances, in one group, and leaves out sensor
        /// interactions and timers. A null _Device leaves the view empty, because the clears run
        /// before the try.
        /// </summary>
        void init_input_list_view(Input_device _Device)
        {
            inputSelectionListView.Items.Clear();
            inputSelectionListView.Groups.Clear();
            try
            {
                var Group = new ListViewGroup();
                Group.Header = _Device.TextBus;
                Group.Name = _Device.NodeName;
                inputSelectionListView.Groups.Add(Group);
                for (int k = 0; k < _Device.button_Instances.Count; k++)
                {
                    // The filter is only the inclusion flag, as in the full selection fill.
                    if (!_Device.button_Instances[k].IsEffectIncluded)
                    {
                        ListViewItem listViewItem = new ListViewItem();
                        listViewItem.Name = _Device.button_Instances[k].Name;
                        listViewItem.Text = _Device.button_Instances[k].Text;
                        listViewItem.SubItems.Add("Button");
                        listViewItem.SubItems.Add(_Device.NodeSymbol);
                        inputSelectionListView.Items.Add(listViewItem);
                        Group.Items.Add(listViewItem);
                    }
                }
                for (int k = 0; k < _Device.sensor_Occupancy_Instances.Count; k++)
                {
                    if (!_Device.sensor_Occupancy_Instances[k].IsEffectIncluded)
                    {
                        ListViewItem listViewItem = new ListViewItem();
                        listViewItem.Name = _Device.sensor_Occupancy_Instances[k].Name;
                        listViewItem.Text = _Device.sensor_Occupancy_Instances[k].Text;
                        listViewItem.SubItems.Add("Occupancy");
                        listViewItem.SubItems.Add(_Device.NodeSymbol);
                        inputSelectionListView.Items.Add(listViewItem);
                        Group.Items.Add(listViewItem);
                    }
                }
                for (int k = 0; k < _Device.sensor_Light_Instances.Count; k++)
                {
                    if (!_Device.sensor_Light_Instances[k].IsEffectIncluded)
                    {
                        ListViewItem listViewItem = new ListViewItem();
                        listViewItem.Name = _Device.sensor_Light_Instances[k].Name;
                        listViewItem.Text = _Device.sensor_Light_Instances[k].Text;
                        listViewItem.SubItems.Add("Light");
                        listViewItem.SubItems.Add(_Device.NodeSymbol);
                        inputSelectionListView.Items.Add(listViewItem);
                        Group.Items.Add(listViewItem);
                    }
                }
                // Absolute instances close the device's group, labelled "Absolute".
                for (int k = 0; k < _Device.absolute_Instances.Count; k++)
                {
                    if (!_Device.absolute_Instances[k].IsEffectIncluded)
                    {
                        ListViewItem listViewItem = new ListViewItem();
                        listViewItem.Name = _Device.absolute_Instances[k].Name;
                        listViewItem.Text = _Device.absolute_Instances[k].Text;
                        listViewItem.SubItems.Add("Absolute");
                        listViewItem.SubItems.Add(_Device.NodeSymbol);
                        inputSelectionListView.Items.Add(listViewItem);
                        Group.Items.Add(listViewItem);
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// Sensor-interaction variant: it shows only the "Sensors Interaction" group, listing the
        /// entries whose IsEffectIncluded is false.
        /// </summary>
        void init_input_list_view_Login()
        {
            inputSelectionListView.Items.Clear();
            inputSelectionListView.Groups.Clear();
            try
            {
                var group = new ListViewGroup();
                group.Header = "Sensors Interaction";
                group.Name = "Sensors Interaction";
                inputSelectionListView.Groups.Add(group);
                for (int k = 0; k < DLC_Main_Form.LoginDevice_List.Count; k++)
                {
                    var login = DLC_Main_Form.LoginDevice_List[k];
                    // Entries flagged for any effect are skipped, whatever their EffectIndex.
                    if (!login.IsEffectIncluded)
                    {
                        ListViewItem listViewItem = new ListViewItem();
                        listViewItem.Name = login.Name;
                        listViewItem.Text = login.Text;
                        listViewItem.SubItems.Add("Array");
                        listViewItem.SubItems.Add(login.NodeSymbol);
                        inputSelectionListView.Items.Add(listViewItem);
                        group.Items.Add(listViewItem);
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// Timer variant: it shows only the "Timer" group, listing each timer not flagged as
        /// included together with its time description.
        /// </summary>
        void init_input_list_view_timer()
        {
            inputSelectionListView.Items.Clear();
            inputSelectionListView.Groups.Clear();
            try
            {
                var timerGroup = new ListViewGroup();
                timerGroup.Header = "Timer";
                timerGroup.Name = "Timer";
                inputSelectionListView.Groups.Add(timerGroup);

                for (int k = 0; k < DLC_Main_Form.Time_list.Count; k++)
                {
                    if (!DLC_Main_Form.Time_list[k].IsEffectIncluded)
                    {
                        ListViewItem listViewItem = new ListViewItem();
                        listViewItem.Name = DLC_Main_Form.Time_list[k].Name;
                        listViewItem.Text = DLC_Main_Form.Time_list[k].Text;
                        listViewItem.SubItems.Add("Timer");
                        // The row reads "HH:mm , " plus either "Week Day" or the event date,
                        // matching the timer rows of the effect list, so the same timer reads the
                        // same in both views.
                        var Event = DLC_Main_Form.Time_list[k].EventTime.ToString("HH:mm") + " , ";
                        if (DLC_Main_Form.Time_list[k].WeakDayIsSelected)
                        {
                            Event += "Week Day";
                        }
                        else
                        {
                            Event += DLC_Main_Form.Time_list[k].EventDate.ToString("yyyy-MM-dd");
                        }
                        listViewItem.SubItems.Add(Event);
                        inputSelectionListView.Items.Add(listViewItem);
                        timerGroup.Items.Add(listViewItem);
                    }
                }
            }
            catch { }
        }

    }
}
