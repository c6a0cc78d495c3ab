/*
 * Fills the effect dialog's two output lists from the main form's shared output collections and
 * the dialog's eFFECT object: outputSelectionListView gets the outputs eFFECT has not taken up,
 * and outputListView gets those it has. Every filler clears its list, creates one ListViewGroup
 * per category, adds each ListViewItem to both that group and the list, and tags the category in a
 * subitem. Broadcasts, groups and relays are decided by boolean arrays on eFFECT, while lamps,
 * sequences, combination outputs and HCL outputs are decided by comparing entries against eFFECT's
 * lists. Several fillers also write back: the selection fillers record the effect's index and name
 * in the Effect_HT of matched entries, and the per-type lamp and sequence fillers add entries to
 * eFFECT's lists. The per-bus and per-type variants show one category only, and the last two
 * methods set up the input combos and hide the tab headers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
namespace DLC02
{
    public partial class EditInputOutputDialog : Form
    {
        /// <summary>
        /// Builds the full selection list in a fixed category order: Broadcast, Single Lamp, Group,
        /// Relay, Sequence, Combination Output, HCL. An output is offered only when eFFECT does not
        /// already include it, which makes this the complement of init_effect_output for
        /// broadcasts, groups and relays. All the work sits in one try with an empty catch, so an
        /// exception from any lookup ends the build silently and leaves only the categories and
        /// items added before it.
        /// </summary>
        private void init_output_list_view()
        {
            // Both items and groups are cleared so that a repeated call starts from an empty list
            // instead of appending a second set of category groups.
            outputSelectionListView.Items.Clear();
            outputSelectionListView.Groups.Clear();
            // Reused for every candidate in the lamp, sequence, combination and HCL loops; each
            // loop resets it to false before its inner search.
            bool isExist = false;
            try
            {

                // One local variable is reassigned to a fresh group per category; earlier groups
                // stay in the list's Groups collection, so reassigning the variable does not drop
                // them.
                ListViewGroup ListViewGroup = new ListViewGroup();
                ListViewGroup.Header = "Broadcast";
                ListViewGroup.Name = "Broadcast";
                outputSelectionListView.Groups.Add(ListViewGroup);

                // Only slots 1 and 2 of isBUS_Brocast and Bus_BoardCast are read here, one per
                // bus; slot 0 plays no part in either list.
                for (int i = 1; i <= 2; i++)
                {     
                    // A broadcast is offered while its flag is false; init_effect_output lists the
                    // same slot when it is true, so each broadcast slot shows in exactly one of
                    // the two lists.
                    if (eFFECT.isBUS_Brocast[i]==false)
                    {
                        ListViewItem itemTemp = new ListViewItem();
                        // The item's Name doubles as its key in the ListView item collection, so a
                        // lookup by key uses this string.
                        itemTemp.Name = Bus_BoardCast[i];
                        itemTemp.Text = Bus_BoardCast[i];
                        // The category word goes in the first subitem, which is the second column
                        // when the list is in Details view.
                        itemTemp.SubItems.Add("Broadcast");
                        // Adding to the group only decides which header the item sits under; the
                        // item must also be added to the list's Items to appear at all, hence the
                        // two Add calls used for every item in this code.
                        ListViewGroup.Items.Add(itemTemp);
                        outputSelectionListView.Items.Add(itemTemp);
                    }
                    
                }

                ListViewGroup = new ListViewGroup();
                ListViewGroup.Header = "Single Lamp";
                ListViewGroup.Name = "Lamp";
                outputSelectionListView.Groups.Add(ListViewGroup);

                String BusString = "";
                // k is 1 for Bus A and 2 for Bus B, and indexes DLC_Main_Form.Bus directly.
                for (int k = 1; k <= 2; k++)
                {
                    if (k == 1)
                    {
                        BusString = "Bus A";
                    }
                    else
                    {
                        BusString = "Bus B";
                    }
                    // Each bus lamp is searched for in eFFECT.LED_list by the pair BusIndex and
                    // LedIndex, not by object or Name; init_effect_output matches lamps by Name
                    // instead.
                    for (int i = 0; i < DLC_Main_Form.Bus[k].LED_list.Count; i++)
                    {
                        isExist = false;
                        for (int kk = 0; kk < eFFECT.LED_list.Count; kk++)
                        {
                            if (eFFECT.LED_list[kk].BusIndex == DLC_Main_Form.Bus[k].LED_list[i].BusIndex
                                && eFFECT.LED_list[kk].LedIndex == DLC_Main_Form.Bus[k].LED_list[i].LedIndex)
                            {
                                {
                                    isExist = true;
                                    // A lamp that is already in the effect gets the effect's
                                    // index, as a string key, mapped to the effect's name in its
                                    // Effect_HT; with Effect_Index 3 the key is "3". The Contains
                                    // check means a repeated build adds that key only once.
                                    if (!eFFECT.LED_list[kk].Effect_HT.Contains(eFFECT.Effect_Index.ToString()))
                                    {
                                        eFFECT.LED_list[kk].Effect_HT.Add(eFFECT.Effect_Index.ToString(), eFFECT.Effect_Name);
                                    }
                                    // Stopping at the first match means at most one eFFECT entry
                                    // is tagged per bus lamp, even if several share the same
                                    // indices.
                                    break;
                                }
                            }
                        }
                        // Only lamps with no match in eFFECT.LED_list are offered for selection.
                        if (isExist == false)
                        {
                            ListViewItem itemTemp = new ListViewItem();
                            // The key is the lamp's Name while the visible text is its TextBus, so
                            // the two can differ.
                            itemTemp.Name = DLC_Main_Form.Bus[k].LED_list[i].Name;
                            itemTemp.Text = DLC_Main_Form.Bus[k].LED_list[i].TextBus;
                            itemTemp.SubItems.Add("Lamp");
                            ListViewGroup.Items.Add(itemTemp);
                            outputSelectionListView.Items.Add(itemTemp);
                        }
                    }
                }

                ListViewGroup = new ListViewGroup();
                ListViewGroup.Header = "Group";
                ListViewGroup.Name = "Group";
                outputSelectionListView.Groups.Add(ListViewGroup);


                for (int k = 1; k <= 2; k++)
                {
                    if (k == 1)
                    {
                        BusString = "Bus A";
                    }
                    else
                    {
                        BusString = "Bus B";
                    }
                    // Each bus has 16 groups, i from 0 to 15. BUS_Group is indexed by k - 1 while
                    // Bus is indexed by k: for k = 2 and i = 4 the code reads BUS_Group[1, 4] and
                    // Bus[2].Group_list[4] and keys the item "Bus B G5".
                    for(int i = 0; i <= 15; i++)
                    {
                        if(eFFECT.BUS_Group[k-1,i]==false)
                        {
                            ListViewItem itemTemp = new ListViewItem();
                            // The key is built with a 1-based group number, "Bus A G1" to "Bus B
                            // G16", while the text uses the group's own Text after the bus label.
                            itemTemp.Name = BusString + " G" + (i + 1);
                            itemTemp.Text = BusString + " " + DLC_Main_Form.Bus[k].Group_list[i].Text;
                            itemTemp.SubItems.Add("Group");
                            ListViewGroup.Items.Add(itemTemp);
                            outputSelectionListView.Items.Add(itemTemp);
                        }
                    }
                }
                ListViewGroup = new ListViewGroup();
                ListViewGroup.Header = "Relay";
                outputSelectionListView.Groups.Add(ListViewGroup);

                // Four relays, indexed 0 to 3 in both isRelayIncluded and DLC_Main_Form.Relay; the
                // relay's Name serves as both key and visible text.
                for (int i = 0; i < 4; i++)
                {
                    if(eFFECT.isRelayIncluded[i]==false)
                    {
                        ListViewItem itemTemp = new ListViewItem();
                        itemTemp.Name = DLC_Main_Form.Relay[i].Name;
                        itemTemp.Text = DLC_Main_Form.Relay[i].Name;
                        itemTemp.SubItems.Add("Relay");
                        ListViewGroup.Items.Add(itemTemp);
                        outputSelectionListView.Items.Add(itemTemp);
                    }
                }

                ListViewGroup = new ListViewGroup();
                ListViewGroup.Header = "Sequence";
                ListViewGroup.Name = "Sequence";
                outputSelectionListView.Groups.Add(ListViewGroup);

                // Sequences match by Name equality alone; a match is tagged in its Effect_HT
                // exactly as lamps are and is then left out of the selection list.
                for (int i = 0; i < DLC_Main_Form.sequence_Events.Count; i++)
                {
                    isExist = false;
                    for (int kk = 0; kk < eFFECT.sequence_list.Count; kk++)
                    {
                        if (eFFECT.sequence_list[kk].Name == DLC_Main_Form.sequence_Events[i].Name)
                        {
                            isExist = true;
                            if (!eFFECT.sequence_list[kk].Effect_HT.Contains(eFFECT.Effect_Index.ToString()))
                            {
                                eFFECT.sequence_list[kk].Effect_HT.Add(eFFECT.Effect_Index.ToString(), eFFECT.Effect_Name);
                            }
                            break;
                        }
                    }
                    if (isExist == false)
                    {
                        ListViewItem itemTemp = new ListViewItem();
                        itemTemp.Name = DLC_Main_Form.sequence_Events[i].Name;
                        itemTemp.Text = DLC_Main_Form.sequence_Events[i].Text;
                        itemTemp.SubItems.Add("Sequence");
                        ListViewGroup.Items.Add(itemTemp);
                        outputSelectionListView.Items.Add(itemTemp);
                    }
                }
                ListViewGroup = new ListViewGroup();
                ListViewGroup.Header = "Combination Output";
                ListViewGroup.Name = "CombinaOutp";
                outputSelectionListView.Groups.Add(ListViewGroup);

                // Combination outputs match on Combination_Name, are tagged the same way, and when
                // unmatched are shown with Combination_Text while keyed by Combination_Name.
                for (int i = 0; i < DLC_Main_Form.Combination_Output_List.Count; i++)
                {
                    isExist = false;
                    for (int kk = 0; kk < eFFECT.combinationOutputs_List.Count; kk++)
                    {
                        if (eFFECT.combinationOutputs_List[kk].Combination_Name == DLC_Main_Form.Combination_Output_List[i].Combination_Name)
                        {
                            isExist = true;
                            if (!eFFECT.combinationOutputs_List[kk].Effect_HT.Contains(eFFECT.Effect_Index.ToString()))
                            {
                                eFFECT.combinationOutputs_List[kk].Effect_HT.Add(eFFECT.Effect_Index.ToString(), eFFECT.Effect_Name);
                            }
                            break;
                        }
                    }
                    if (isExist == false)
                    {
                        ListViewItem itemTemp = new ListViewItem();
                        itemTemp.Name = DLC_Main_Form.Combination_Output_List[i].Combination_Name;
                        itemTemp.Text = DLC_Main_Form.Combination_Output_List[i].Combination_Text;
                        itemTemp.SubItems.Add("Combination");
                        ListViewGroup.Items.Add(itemTemp);
                        outputSelectionListView.Items.Add(itemTemp);
                    }
                }

                ListViewGroup = new ListViewGroup();
                ListViewGroup.Header = "HCL";
                ListViewGroup.Name = "HclOutput";
                outputSelectionListView.Groups.Add(ListViewGroup);

                // HCL outputs match on Hcl_Name and follow the same tag-or-offer rule; this is the
                // last category, so an exception anywhere above means it is never built.
                for (int i = 0; i < DLC_Main_Form.HCL_List.Count; i++)
                {
                    isExist = false;
                    for (int kk = 0; kk < eFFECT.Hcl_List.Count; kk++)
                    {
                        if (eFFECT.Hcl_List[kk].Hcl_Name == DLC_Main_Form.HCL_List[i].Hcl_Name)
                        {
                            isExist = true;
                            if (!eFFECT.Hcl_List[kk].Effect_HT.Contains(eFFECT.Effect_Index.ToString()))
                            {
                                eFFECT.Hcl_List[kk].Effect_HT.Add(eFFECT.Effect_Index.ToString(), eFFECT.Effect_Name);
                            }
                            break;
                        }
                    }
                    if (isExist == false)
                    {
                        ListViewItem itemTemp = new ListViewItem();
                        itemTemp.Name = DLC_Main_Form.HCL_List[i].Hcl_Name;
                        itemTemp.Text = DLC_Main_Form.HCL_List[i].Hcl_Text;
                        itemTemp.SubItems.Add("HCL");
                        ListViewGroup.Items.Add(itemTemp);
                        outputSelectionListView.Items.Add(itemTemp);
                    }
                }

            }
            catch { }
        }

        /// <summary>
        /// Replaces the selection list with the unused groups of one bus. The bus is picked by
        /// substring: a bus_name containing "Bus A" gives BUS_Group row 0, otherwise one containing
        /// "Bus B" gives row 1, and "Bus A" wins if both appear. Item keys and text start with
        /// bus_name as passed, so "Bus A" yields "Bus A G1" while "Bus A outputs" yields "Bus A
        /// outputs G1". No try wraps this method, so an exception reaches the caller.
        /// </summary>
        private void init_output_group_list_view(string bus_name)
        {
            int Bus_index = 0;
            if (bus_name.Contains("Bus A")==true)
            {
                Bus_index = 0;
            }
            else if (bus_name.Contains("Bus B") == true)
            {
                Bus_index = 1;
            }
            else
            {
                // Returning before the clear leaves the current contents untouched when bus_name
                // names neither bus.
                return;
            }
            outputSelectionListView.Items.Clear();
            outputSelectionListView.Groups.Clear();

            ListViewGroup ListViewGroup = new ListViewGroup();
            ListViewGroup.Header = "Group";
            ListViewGroup.Name = "Group";
            outputSelectionListView.Groups.Add(ListViewGroup);


            {
                for (int i = 0; i <= 15; i++)
                {
                    if (eFFECT.BUS_Group[Bus_index, i] == false)
                    {
                        ListViewItem itemTemp = new ListViewItem();
                        itemTemp.Name = bus_name + " G" + (i + 1);
                        // Bus_index is the 0-based BUS_Group row, so 1 is added to reach the
                        // matching entry in DLC_Main_Form.Bus, where Bus A is 1.
                        itemTemp.Text = bus_name + " " + DLC_Main_Form.Bus[Bus_index+1].Group_list[i].Text;
                        itemTemp.SubItems.Add("Group");
                        ListViewGroup.Items.Add(itemTemp);
                        outputSelectionListView.Items.Add(itemTemp);
                    }
                }
            }

        }

        /// <summary>
        /// Replaces the selection list with one bus's lamps, using the same BusIndex and LedIndex
        /// match and Effect_HT tagging as the full list. Here Bus_index is 1 for "Bus A" and 2 for
        /// "Bus B" because it indexes DLC_Main_Form.Bus directly, unlike the group variant, whose
        /// value is a BUS_Group row.
        /// </summary>
        private void init_output_lamp_list_view(string bus_name)
        {
            int Bus_index = 0;
            if (bus_name.Contains("Bus A") == true)
            {
                Bus_index = 1;
            }
            else if (bus_name.Contains("Bus B") == true)
            {
                Bus_index = 2;
            }
            else
            {
                // With neither bus named, the method ends before clearing, so the list keeps what
                // it showed.
                return;
            }
            outputSelectionListView.Items.Clear();
            outputSelectionListView.Groups.Clear();

            bool isExist = false;
            
            try
            {
                ListViewGroup ListViewGroup = new ListViewGroup();
                ListViewGroup.Header = "Single Lamp";
                ListViewGroup.Name = "Lamp";
                outputSelectionListView.Groups.Add(ListViewGroup);

                for (int i = 0; i < DLC_Main_Form.Bus[Bus_index].LED_list.Count; i++)
                {
                    isExist = false;
                    for (int kk = 0; kk < eFFECT.LED_list.Count; kk++)
                    {
                        if (eFFECT.LED_list[kk].BusIndex == DLC_Main_Form.Bus[Bus_index].LED_list[i].BusIndex
                            && eFFECT.LED_list[kk].LedIndex == DLC_Main_Form.Bus[Bus_index].LED_list[i].LedIndex)
                        {
                            {
                                isExist = true;
                                // The tagging also happens here, so showing one bus's lamp list
                                // updates the Effect_HT of that bus's entries already in the
                                // effect.
                                if (!eFFECT.LED_list[kk].Effect_HT.Contains(eFFECT.Effect_Index.ToString()))
                                {
                                    eFFECT.LED_list[kk].Effect_HT.Add(eFFECT.Effect_Index.ToString(), eFFECT.Effect_Name);
                                }
                                break;
                            }
                        }
                    }
                    if (isExist == false)
                    {
                        ListViewItem itemTemp = new ListViewItem();
                        itemTemp.Name = DLC_Main_Form.Bus[Bus_index].LED_list[i].Name;
                        itemTemp.Text = DLC_Main_Form.Bus[Bus_index].LED_list[i].TextBus;
                        itemTemp.SubItems.Add("Lamp");
                        ListViewGroup.Items.Add(itemTemp);
                        outputSelectionListView.Items.Add(itemTemp);
                    }
                }
            }
            catch { }

        }

        /// <summary>
        /// Replaces the selection list with the relays whose isRelayIncluded flag is false, the
        /// same test as in the full list; no exception handling wraps it.
        /// </summary>
        private void init_output_relay_list_view()
        {
            outputSelectionListView.Items.Clear();
            outputSelectionListView.Groups.Clear();
            ListViewGroup ListViewGroup = new ListViewGroup();
            ListViewGroup.Header = "Relay";
            outputSelectionListView.Groups.Add(ListViewGroup);

            for (int i = 0; i < 4; i++)
            {
                if (eFFECT.isRelayIncluded[i] == false)
                {
                    ListViewItem itemTemp = new ListViewItem();
                    itemTemp.Name = DLC_Main_Form.Relay[i].Name;
                    itemTemp.Text = DLC_Main_Form.Relay[i].Name;
                    itemTemp.SubItems.Add("Relay");
                    ListViewGroup.Items.Add(itemTemp);
                    outputSelectionListView.Items.Add(itemTemp);
                }
            }
        }

        /// <summary>
        /// Replaces the selection list with the sequences not found by Name in
        /// eFFECT.sequence_list, tagging each found one's Effect_HT with the effect's index and
        /// name as the full list does.
        /// </summary>
        private void init_output_sequence_list_view()
        {
            outputSelectionListView.Items.Clear();
            outputSelectionListView.Groups.Clear();
            bool isExist = false;
            try
            {
                ListViewGroup ListViewGroup = new ListViewGroup();
                ListViewGroup.Header = "Sequence";
                ListViewGroup.Name = "Sequence";
                outputSelectionListView.Groups.Add(ListViewGroup);

                for (int i = 0; i < DLC_Main_Form.sequence_Events.Count; i++)
                {
                    isExist = false;
                    for (int kk = 0; kk < eFFECT.sequence_list.Count; kk++)
                    {
                        if (eFFECT.sequence_list[kk].Name == DLC_Main_Form.sequence_Events[i].Name)
                        {
                            isExist = true;
                            if (!eFFECT.sequence_list[kk].Effect_HT.Contains(eFFECT.Effect_Index.ToString()))
                            {
                                eFFECT.sequence_list[kk].Effect_HT.Add(eFFECT.Effect_Index.ToString(), eFFECT.Effect_Name);
                            }
                            break;
                        }
                    }
                    if (isExist == false)
                    {
                        ListViewItem itemTemp = new ListViewItem();
                        itemTemp.Name = DLC_Main_Form.sequence_Events[i].Name;
                        itemTemp.Text = DLC_Main_Form.sequence_Events[i].Text;
                        itemTemp.SubItems.Add("Sequence");
                        ListViewGroup.Items.Add(itemTemp);
                        outputSelectionListView.Items.Add(itemTemp);
                    }
                }
            }
            catch { }

        }

        /// <summary>
        /// Replaces the selection list with the combination outputs not found by Combination_Name
        /// in eFFECT, tagging found ones the same way.
        /// </summary>
        private void init_output_combination_list_view()
        {
            outputSelectionListView.Items.Clear();
            outputSelectionListView.Groups.Clear();
            bool isExist = false;
            try
            {
                ListViewGroup ListViewGroup = new ListViewGroup();
                ListViewGroup.Header = "Combination Output";
                ListViewGroup.Name = "CombinaOutp";
                outputSelectionListView.Groups.Add(ListViewGroup);

                for (int i = 0; i < DLC_Main_Form.Combination_Output_List.Count; i++)
                {
                    isExist = false;
                    for (int kk = 0; kk < eFFECT.combinationOutputs_List.Count; kk++)
                    {
                        if (eFFECT.combinationOutputs_List[kk].Combination_Name == DLC_Main_Form.Combination_Output_List[i].Combination_Name)
                        {
                            isExist = true;
                            if (!eFFECT.combinationOutputs_List[kk].Effect_HT.Contains(eFFECT.Effect_Index.ToString()))
                            {
                                eFFECT.combinationOutputs_List[kk].Effect_HT.Add(eFFECT.Effect_Index.ToString(), eFFECT.Effect_Name);
                            }
                            break;
                        }
                    }
                    if (isExist == false)
                    {
                        ListViewItem itemTemp = new ListViewItem();
                        itemTemp.Name = DLC_Main_Form.Combination_Output_List[i].Combination_Name;
                        itemTemp.Text = DLC_Main_Form.Combination_Output_List[i].Combination_Text;
                        itemTemp.SubItems.Add("Combination");
                        ListViewGroup.Items.Add(itemTemp);
                        outputSelectionListView.Items.Add(itemTemp);
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Replaces the selection list with the HCL outputs not found by Hcl_Name in eFFECT,
        /// tagging found ones the same way.
        /// </summary>
        private void init_output_hcl_list_view()
        {
            outputSelectionListView.Items.Clear();
            outputSelectionListView.Groups.Clear();
            bool isExist = false;
            try
            {
                ListViewGroup ListViewGroup = new ListViewGroup();
                ListViewGroup.Header = "HCL";
                ListViewGroup.Name = "HclOutput";
                outputSelectionListView.Groups.Add(ListViewGroup);

                for (int i = 0; i < DLC_Main_Form.HCL_List.Count; i++)
                {
                    isExist = false;
                    for (int kk = 0; kk < eFFECT.Hcl_List.Count; kk++)
                    {
                        if (eFFECT.Hcl_List[kk].Hcl_Name == DLC_Main_Form.HCL_List[i].Hcl_Name)
                        {
                            isExist = true;
                            if (!eFFECT.Hcl_List[kk].Effect_HT.Contains(eFFECT.Effect_Index.ToString()))
                            {
                                eFFECT.Hcl_List[kk].Effect_HT.Add(eFFECT.Effect_Index.ToString(), eFFECT.Effect_Name);
                            }
                            break;
                        }
                    }
                    if (isExist == false)
                    {
                        ListViewItem itemTemp = new ListViewItem();
                        itemTemp.Name = DLC_Main_Form.HCL_List[i].Hcl_Name;
                        itemTemp.Text = DLC_Main_Form.HCL_List[i].Hcl_Text;
                        itemTemp.SubItems.Add("HCL");
                        ListViewGroup.Items.Add(itemTemp);
                        outputSelectionListView.Items.Add(itemTemp);
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Fills the list of outputs the effect already drives. It is the counterpart of
        /// init_output_list_view: broadcast, group and relay items use the same flags with the
        /// opposite test. Lamps, sequences, combination outputs and HCL outputs are matched by name
        /// instead of by index.
        /// </summary>
        private void init_effect_output()
        {
            // Unlike the selection list, this build only reads eFFECT and the main form's
            // collections and writes no Effect_HT entries.
            outputListView.Items.Clear();
            outputListView.Groups.Clear();
            try
            {
                ListViewGroup ListViewGroup = new ListViewGroup();
                ListViewGroup.Header = "Broadcast";
                ListViewGroup.Name = "Broadcast";
                outputListView.Groups.Add(ListViewGroup);

                for (int i = 1; i <= 2; i++)
                {
                    // A true flag lists the broadcast slot here; the selection list shows it only
                    // when false.
                    if (eFFECT.isBUS_Brocast[i] == true)
                    {
                        ListViewItem itemTemp = new ListViewItem();
                        itemTemp.Name = Bus_BoardCast[i];
                        itemTemp.Text = Bus_BoardCast[i];
                        itemTemp.SubItems.Add("Broadcast");
                        ListViewGroup.Items.Add(itemTemp);
                        outputListView.Items.Add(itemTemp);
                    }

                }
                ListViewGroup = new ListViewGroup();
                ListViewGroup.Header = "Single Lamp";
                ListViewGroup.Name = "Lamp";
                outputListView.Groups.Add(ListViewGroup);

                String BusString = "";
                for (int k = 1; k <= 2; k++)
                {
                    if (k == 1)
                    {
                        BusString = "Bus A";
                    }
                    else
                    {
                        BusString = "Bus B";
                    }
                    // The outer loop runs over the bus lamps, so the display follows bus order,
                    // not the order of eFFECT.LED_list.
                    for (int i = 0; i < DLC_Main_Form.Bus[k].LED_list.Count; i++)
                    {
                        for (int kk = 0; kk < eFFECT.LED_list.Count; kk++)
                        {
                            // A lamp is listed once for every effect entry with the bus lamp's name.
                            if (eFFECT.LED_list[kk].Name == DLC_Main_Form.Bus[k].LED_list[i].Name)
                            {
                                ListViewItem itemTemp = new ListViewItem();
                                itemTemp.Name = DLC_Main_Form.Bus[k].LED_list[i].Name;
                                itemTemp.Text = DLC_Main_Form.Bus[k].LED_list[i].TextBus;
                                itemTemp.SubItems.Add("Lamp");
                                ListViewGroup.Items.Add(itemTemp);
                                outputListView.Items.Add(itemTemp);
                            }
                        }
                    }
                }

                ListViewGroup = new ListViewGroup();
                ListViewGroup.Header = "Group";
                ListViewGroup.Name = "Group";
                outputListView.Groups.Add(ListViewGroup);


                for (int k = 1; k <= 2; k++)
                {
                    if (k == 1)
                    {
                        BusString = "Bus A";
                    }
                    else
                    {
                        BusString = "Bus B";
                    }
                    for (int i = 0; i <= 15; i++)
                    {
                        // Same indexing offset as in the selection list, BUS_Group row k - 1 with
                        // Bus entry k; a true flag lists the group here.
                        if (eFFECT.BUS_Group[k - 1, i] == true)
                        {
                            ListViewItem itemTemp = new ListViewItem();
                            itemTemp.Name = BusString + " G" + (i + 1);
                            itemTemp.Text = BusString + " " + DLC_Main_Form.Bus[k].Group_list[i].Text;
                            itemTemp.SubItems.Add("Group");
                            ListViewGroup.Items.Add(itemTemp);
                            outputListView.Items.Add(itemTemp);
                        }
                    }
                }
                ListViewGroup = new ListViewGroup();
                ListViewGroup.Header = "Relay";
                outputListView.Groups.Add(ListViewGroup);

                for (int i = 0; i < 4; i++)
                {
                    // A true isRelayIncluded flag lists the relay here, the opposite of the
                    // selection list.
                    if (eFFECT.isRelayIncluded[i] == true)
                    {
                        ListViewItem itemTemp = new ListViewItem();
                        itemTemp.Name = DLC_Main_Form.Relay[i].Name;
                        itemTemp.Text = DLC_Main_Form.Relay[i].Name;
                        itemTemp.SubItems.Add("Relay");
                        ListViewGroup.Items.Add(itemTemp);
                        outputListView.Items.Add(itemTemp);
                    }
                }

                ListViewGroup = new ListViewGroup();
                ListViewGroup.Header = "sequence";
                ListViewGroup.Name = "sequence";
                outputListView.Groups.Add(ListViewGroup);

                for (int i = 0; i < DLC_Main_Form.sequence_Events.Count; i++)
                {
                    // There is no break, so every eFFECT entry with the same Name adds another row
                    // for the sequence, as with lamps above.
                    for (int kk = 0; kk < eFFECT.sequence_list.Count; kk++)
                    {
                        if (eFFECT.sequence_list[kk].Name == DLC_Main_Form.sequence_Events[i].Name)
                        {
                            ListViewItem itemTemp = new ListViewItem();
                            itemTemp.Name = DLC_Main_Form.sequence_Events[i].Name;
                            itemTemp.Text = DLC_Main_Form.sequence_Events[i].Text;
                            itemTemp.SubItems.Add("Sequence");
                            ListViewGroup.Items.Add(itemTemp);
                            outputListView.Items.Add(itemTemp);
                        }
                    }
                }
                ListViewGroup = new ListViewGroup();
                ListViewGroup.Header = "combination Output";
                ListViewGroup.Name = "CombinaOutp";
                outputListView.Groups.Add(ListViewGroup);

                for (int i = 0; i < DLC_Main_Form.Combination_Output_List.Count; i++)
                {
                    for (int kk = 0; kk < eFFECT.combinationOutputs_List.Count; kk++)
                    {
                        // Combination outputs match by Combination_Name without a break, so
                        // duplicate names in eFFECT give duplicate rows.
                        if (eFFECT.combinationOutputs_List[kk].Combination_Name == DLC_Main_Form.Combination_Output_List[i].Combination_Name)
                        {
                            ListViewItem itemTemp = new ListViewItem();
                            itemTemp.Name = DLC_Main_Form.Combination_Output_List[i].Combination_Name;
                            itemTemp.Text = DLC_Main_Form.Combination_Output_List[i].Combination_Text;
                            itemTemp.SubItems.Add("Combination");
                            ListViewGroup.Items.Add(itemTemp);
                            outputListView.Items.Add(itemTemp);
                        }
                    }
                }

                ListViewGroup = new ListViewGroup();
                ListViewGroup.Header = "HCL";
                ListViewGroup.Name = "HclOutput";
                outputListView.Groups.Add(ListViewGroup);

                for (int i = 0; i < DLC_Main_Form.HCL_List.Count; i++)
                {
                    for (int kk = 0; kk < eFFECT.Hcl_List.Count; kk++)
                    {
                        // HCL outputs match by Hcl_Name in the same way and form the last category
                        // of this list.
                        if (eFFECT.Hcl_List[kk].Hcl_Name == DLC_Main_Form.HCL_List[i].Hcl_Name)
                        {
                            ListViewItem itemTemp = new ListViewItem();
                            itemTemp.Name = DLC_Main_Form.HCL_List[i].Hcl_Name;
                            itemTemp.Text = DLC_Main_Form.HCL_List[i].Hcl_Text;
                            itemTemp.SubItems.Add("HCL");
                            ListViewGroup.Items.Add(itemTemp);
                            outputListView.Items.Add(itemTemp);
                        }
                    }
                }

            }
            catch { }
        }

        /// <summary>
        /// Replaces outputListView with the groups of one bus whose BUS_Group flag is true, using
        /// the same bus_name substring choice, row numbering and key format as
        /// init_output_group_list_view; an unrecognised bus_name returns without touching the list.
        /// </summary>
        private void init_effect_group_output(string bus_name)
        {
            int Bus_index = 0;
            if (bus_name.Contains("Bus A") == true)
            {
                Bus_index = 0;
            }
            else if (bus_name.Contains("Bus B") == true)
            {
                Bus_index = 1;
            }
            else
            {
                return;
            }
            outputListView.Items.Clear();
            outputListView.Groups.Clear();

            ListViewGroup ListViewGroup = new ListViewGroup();
            ListViewGroup.Header = "Group";
            ListViewGroup.Name = "Group";
            outputListView.Groups.Add(ListViewGroup);


            {
                for (int i = 0; i <= 15; i++)
                {
                    if (eFFECT.BUS_Group[Bus_index, i] == true)
                    {
                        ListViewItem itemTemp = new ListViewItem();
                        itemTemp.Name = bus_name + " G" + (i + 1);
                        // Bus_index + 1 turns the 0-based BUS_Group row into the DLC_Main_Form.Bus
                        // entry, as in the selection variant.
                        itemTemp.Text = bus_name + " " + DLC_Main_Form.Bus[Bus_index + 1].Group_list[i].Text;
                        itemTemp.SubItems.Add("Group");
                        ListViewGroup.Items.Add(itemTemp);
                        outputListView.Items.Add(itemTemp);
                    }
                }
            }
        }

        /// <summary>
        /// Shows one bus's lamps that belong to the effect, first pulling lamps into
        /// eFFECT.LED_list from their own records. Bus_index is 1 or 2 and indexes
        /// DLC_Main_Form.Bus directly. Only Items are cleared, so the "Single Lamp" group is added
        /// beside whatever groups the list already holds.
        /// </summary>
        private void init_effect_lamp_output(string bus_name)
        {
            int Bus_index = 0;
            if (bus_name.Contains("Bus A") == true)
            {
                Bus_index = 1;
            }
            else if (bus_name.Contains("Bus B") == true)
            {
                Bus_index = 2;
            }
            else
            {
                return;
            }
            outputListView.Items.Clear();

            try
            {
                ListViewGroup ListViewGroup = new ListViewGroup();
                ListViewGroup.Header = "Single Lamp";
                ListViewGroup.Name = "Lamp";
                outputListView.Groups.Add(ListViewGroup);

                for (int i = 0; i < DLC_Main_Form.Bus[Bus_index].LED_list.Count; i++)
                {
                    // A bus lamp whose Effect_HT already has this effect's index string is added
                    // to eFFECT.LED_list when the list lacks it; with Effect_Index 3, a lamp
                    // holding key "3" joins the effect here. Membership is tested with Contains on
                    // the lamp object itself, not on BusIndex and LedIndex as the selection list
                    // does.
                    if (DLC_Main_Form.Bus[Bus_index].LED_list[i].Effect_HT.Contains(eFFECT.Effect_Index.ToString())
                        && !eFFECT.LED_list.Contains(DLC_Main_Form.Bus[Bus_index].LED_list[i]))
                    {
                        eFFECT.LED_list.Add(DLC_Main_Form.Bus[Bus_index].LED_list[i]);
                    }
                    // Runs after the add, so a lamp pulled in on this pass is listed at once, and
                    // each lamp appears at most once.
                    if (eFFECT.LED_list.Contains(DLC_Main_Form.Bus[Bus_index].LED_list[i]))
                    {
                        ListViewItem itemTemp = new ListViewItem();
                        itemTemp.Name = DLC_Main_Form.Bus[Bus_index].LED_list[i].Name;
                        itemTemp.Text = DLC_Main_Form.Bus[Bus_index].LED_list[i].TextBus;
                        itemTemp.SubItems.Add("Lamp");
                        ListViewGroup.Items.Add(itemTemp);
                        outputListView.Items.Add(itemTemp);
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Replaces outputListView with the relays whose isRelayIncluded flag is true; both items
        /// and groups are cleared here.
        /// </summary>
        private void init_effect_relay_output()
        {
            outputListView.Items.Clear();
            outputListView.Groups.Clear();
            ListViewGroup ListViewGroup = new ListViewGroup();
            ListViewGroup.Header = "Relay";
            outputListView.Groups.Add(ListViewGroup);

            for (int i = 0; i < 4; i++)
            {
                if (eFFECT.isRelayIncluded[i] == true)
                {
                    ListViewItem itemTemp = new ListViewItem();
                    itemTemp.Name = DLC_Main_Form.Relay[i].Name;
                    itemTemp.Text = DLC_Main_Form.Relay[i].Name;
                    itemTemp.SubItems.Add("Relay");
                    ListViewGroup.Items.Add(itemTemp);
                    outputListView.Items.Add(itemTemp);
                }
            }
        }

        /// <summary>
        /// Mirrors init_effect_lamp_output for sequences: a sequence whose Effect_HT holds this
        /// effect's index string is added to eFFECT.sequence_list if absent. Only Items are
        /// cleared, so the new group joins any existing ones.
        /// </summary>
        private void init_effect_sequence_output()
        {
            outputListView.Items.Clear();
            try
            {
                ListViewGroup ListViewGroup = new ListViewGroup();
                ListViewGroup.Header = "Sequence";
                ListViewGroup.Name = "Sequence";
                outputListView.Groups.Add(ListViewGroup);

                for (int i = 0; i < DLC_Main_Form.sequence_Events.Count; i++)
                {
                    if (DLC_Main_Form.sequence_Events[i].Effect_HT.Contains(eFFECT.Effect_Index.ToString())
                        && !eFFECT.sequence_list.Contains(DLC_Main_Form.sequence_Events[i]))
                    {
                        eFFECT.sequence_list.Add(DLC_Main_Form.sequence_Events[i]);
                    }

                    // Checked after the possible add, so every sequence in eFFECT.sequence_list is
                    // shown once, in main-form order.
                    if (eFFECT.sequence_list.Contains(DLC_Main_Form.sequence_Events[i]))
                    {
                        ListViewItem itemTemp = new ListViewItem();
                        itemTemp.Name = DLC_Main_Form.sequence_Events[i].Name;
                        itemTemp.Text = DLC_Main_Form.sequence_Events[i].Text;
                        itemTemp.SubItems.Add("Sequence");
                        ListViewGroup.Items.Add(itemTemp);
                        outputListView.Items.Add(itemTemp);
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Shows the combination outputs the effect holds, matched by name. Groups are not cleared
        /// first.
        /// </summary>
        private void init_effect_combination_output()
        {
            outputListView.Items.Clear();
            try
            {
                ListViewGroup ListViewGroup = new ListViewGroup();
                ListViewGroup.Header = "combination Output";
                ListViewGroup.Name = "CombinaOutp";
                outputListView.Groups.Add(ListViewGroup);

                for (int i = 0; i < DLC_Main_Form.Combination_Output_List.Count; i++)
                {
                    // Unlike the lamp and sequence variants, nothing is added to eFFECT here; only
                    // entries whose Combination_Name already appears in eFFECT are shown.
                    for (int kk = 0; kk < eFFECT.combinationOutputs_List.Count; kk++)
                    {
                        if (eFFECT.combinationOutputs_List[kk].Combination_Name == DLC_Main_Form.Combination_Output_List[i].Combination_Name)
                        {
                            ListViewItem itemTemp = new ListViewItem();
                            itemTemp.Name = DLC_Main_Form.Combination_Output_List[i].Combination_Name;
                            itemTemp.Text = DLC_Main_Form.Combination_Output_List[i].Combination_Text;
                            itemTemp.SubItems.Add("Combination");
                            ListViewGroup.Items.Add(itemTemp);
                            outputListView.Items.Add(itemTemp);
                        }
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Shows the HCL outputs the effect holds, matched by name. Groups are not cleared first.
        /// </summary>
        private void init_effect_hcl_output()
        {
            outputListView.Items.Clear();
            try
            {
                ListViewGroup ListViewGroup = new ListViewGroup();
                ListViewGroup.Header = "HCL";
                ListViewGroup.Name = "HclOutput";
                outputListView.Groups.Add(ListViewGroup);

                for (int i = 0; i < DLC_Main_Form.HCL_List.Count; i++)
                {
                    // Only entries whose Hcl_Name already appears in eFFECT.Hcl_List are shown;
                    // eFFECT is not changed.
                    for (int kk = 0; kk < eFFECT.Hcl_List.Count; kk++)
                    {
                        if (eFFECT.Hcl_List[kk].Hcl_Name == DLC_Main_Form.HCL_List[i].Hcl_Name)
                        {
                            ListViewItem itemTemp = new ListViewItem();
                            itemTemp.Name = DLC_Main_Form.HCL_List[i].Hcl_Name;
                            itemTemp.Text = DLC_Main_Form.HCL_List[i].Hcl_Text;
                            itemTemp.SubItems.Add("HCL");
                            ListViewGroup.Items.Add(itemTemp);
                            outputListView.Items.Add(itemTemp);
                        }
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Fills both input combos with the same entries: a fixed first entry followed by the
        /// TextBus of each input device on Bus 1 then Bus 2. Items are appended without clearing,
        /// so a second call repeats every entry. All four combos are then set to their first entry.
        /// </summary>
        private void init_input_combo()
        {
            this.inputComboBox.Items.Add("Sensors Interaction");
            this.selInputComboBox.Items.Add("Sensors Interaction");

            for (int k = 1; k <= 2; k++)
            {

             for(int i = 0; i < DLC_Main_Form.Bus[k].Input_device_list.Count; i++)
                {
                    this.inputComboBox.Items.Add(DLC_Main_Form.Bus[k].Input_device_list[i].TextBus);
                    this.selInputComboBox.Items.Add(DLC_Main_Form.Bus[k].Input_device_list[i].TextBus);
                }
            }
            // The fixed first entry ensures both input combos hold at least one item, so index 0
            // is valid here.
            inputComboBox.SelectedIndex = 0;
            selInputComboBox.SelectedIndex = 0;

            // ComboBox throws ArgumentOutOfRangeException when SelectedIndex is set to 0 on an
            // empty list, so both output combos need at least one item before this runs.
            this.outputComboBox.SelectedIndex = 0;
            selOutputComboBox.SelectedIndex = 0;

        }

        /// <summary>
        /// Collapses the tab headers and shows the page that the Effect_instance_Page.Empty value
        /// points at.
        /// </summary>
        private void hideTabPages()
        {
            // A tab height of one pixel hides the tab strip, so pages change only when code sets
            // SelectedIndex.
            this.effectConfigTabControl.ItemSize = new Size(0, 1);
            // The enum value is cast to a page index, so the values of Effect_instance_Page must
            // follow the order of the tab pages.
            effectConfigTabControl.SelectedIndex = (int)Effect_instance_Page.Empty;       
        }
    }
}
