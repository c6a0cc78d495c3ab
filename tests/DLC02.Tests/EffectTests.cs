using System.Linq;
using System.Windows.Forms;
using DLC02;
using Xunit;

namespace DLC02.Tests
{
    public class EffectTests
    {
        /// <summary>
        /// Clears the selection first so that only the named item is selected when a button click
        /// follows.
        /// </summary>
        internal static void SelectItem(EditInputOutputDialog dialog, string listView, string name)
        {
            ListView list = Modal.Field<ListView>(dialog, listView);
            list.SelectedItems.Clear();
            // Matching is on ListViewItem.Name, the whole name; First throws
            // InvalidOperationException when no item has that name, which fails the test at the
            // lookup.
            list.Items.Cast<ListViewItem>().First(item => item.Name == name).Selected = true;
        }

        /// <summary>
        /// New effect from the Effects node; edit(dialog) runs in the editor, which is then
        /// confirmed.
        /// </summary>
        internal static void NewEffect(DLC_Main_Form form, System.Action<EditInputOutputDialog> edit)
        {
            // Selecting the Effects node first is what makes newEffectMenuItem create an effect.
            GroupTests.Select(form, DLC_Main_Form.Effect);
            // The condition is that a message has been shown; AnEffectOverTheSizeLimitIsRefused
            // relies on that message.
            Modal.Run<EditInputOutputDialog>(() => Modal.Click(form, "newEffectMenuItem"), dialog =>
            {
                edit(dialog);
                Modal.Click(dialog, "connectButton");
            }, dialog => Modal.Messages.Count > 0);
        }

        /// <summary>
        /// A new effect: the button's short push goes to scene 5 on the lamp.
        /// </summary>
        internal static void NewButtonToSceneEffect(DLC_Main_Form form, Button_Instance button, LED_device lamp)
        {
            NewEffect(form, dialog =>
            {
                SelectItem(dialog, "inputSelectionListView", button.Name);
                Modal.Click(dialog, "btnAddSelectedInput");
                SelectItem(dialog, "outputSelectionListView", lamp.Name);
                Modal.Click(dialog, "btnAddSelectedOutput");
                SelectItem(dialog, "inputListView", button.Name);
                // The combo's indexes are taken to follow the enum values, so casting the enum
                // picks the matching action.
                Modal.Field<ComboBox>(dialog, "shortPushComboBox").SelectedIndex = (int)Short_Push_Lamp_action.Go_to_Scene;
                // Index 5 stands for scene 5, as AssertButtonToSceneEffect checks
                // short_Push_lamp_scene against 5.
                Modal.Field<ComboBox>(dialog, "shortSceneEditCombo").SelectedIndex = 5;
            });
        }

        /// <summary>
        /// The project's one effect is the one NewButtonToSceneEffect made.
        /// </summary>
        internal static EFFECT AssertButtonToSceneEffect(Button_Instance button, LED_device lamp)
        {
            // Single fails unless exactly one effect exists.
            EFFECT effect = DLC_Main_Form.Effect.Single();
            // Assert.Same checks identity: the effect must hold the scanned button and lamp
            // objects themselves.
            Assert.Same(button, effect.button_Instances.Single());
            Assert.Same(lamp, effect.LED_list.Single());
            Assert.Equal(Short_Push_Lamp_action.Go_to_Scene, button.short_Push_Lamp);
            Assert.Equal(5, button.short_Push_lamp_scene);
            return effect;
        }

        [Fact]
        public void AnEffectHoldsItsInputsAndOutputsAndTheButtonActions()
        {
            using (StandIn standIn = new StandIn())
            using (DLC_Main_Form form = new DLC_Main_Form())
            {
                form.Show();
                ConnectTests.Connect(form);
                ScanTests.Scan(form);
                Button_Instance button = DLC_Main_Form.Bus[1].Input_device_list[0].button_Instances[0];
                LED_device lamp = DLC_Main_Form.Bus[1].LED_list[0];
                // Yesterday plus five minutes: only the time of day is asserted afterwards, so
                // editing must keep 00:05.
                button.unlockAutoTimeDelay = System.DateTime.Today.AddDays(-1).AddMinutes(5);
                NewButtonToSceneEffect(form, button, lamp);
                AssertButtonToSceneEffect(button, lamp);
                Assert.Equal(System.TimeSpan.FromMinutes(5), button.unlockAutoTimeDelay.TimeOfDay);
                Sensor_Occupancy_Instance occupancy = DLC_Main_Form.Bus[1].Input_device_list[1].sensor_Occupancy_Instances[0];
                GroupTests.Select(form, DLC_Main_Form.Effect[0]);
                Modal.Run<EditInputOutputDialog>(() => Modal.Click(form, "editEffectMenuItem"), dialog =>
                {
                    SelectItem(dialog, "inputSelectionListView", occupancy.Name);
                    Modal.Click(dialog, "btnAddSelectedInput");
                    SelectItem(dialog, "inputListView", occupancy.Name);
                    // Go_to_level is picked and then replaced by Disable, so the assertion below
                    // shows that the last choice is the one kept.
                    Modal.Field<ComboBox>(dialog, "occupancyActionComboBox").SelectedIndex = (int)Detection_action.Go_to_level;
                    Modal.Field<ComboBox>(dialog, "occupancyActionComboBox").SelectedIndex = (int)Detection_action.Disable;
                    Modal.Click(dialog, "connectButton");
                });
                Assert.Equal(Detection_action.Disable, occupancy.detection_Action);
                // Effect is static; clearing it keeps this effect out of later tests.
                DLC_Main_Form.Effect.Clear();
            }
        }

        [Fact]
        public void AnOutputIsMatchedByItsWholeName()
        {
            using (DLC_Main_Form form = new DLC_Main_Form())
            {
                form.Show();
                // i runs from 0 to 10, so eleven sequences are made, Sequence10 among them, next
                // to Sequence1.
                for (int i = 0; i <= 10; i++)
                {
                    Modal.Click(form, "newSequenceMenuItem");
                }
                System.Collections.Generic.List<Sequence_event> held = null;
                GroupTests.Select(form, DLC_Main_Form.Effect);
                Modal.Run<EditInputOutputDialog>(() => Modal.Click(form, "newEffectMenuItem"), dialog =>
                {
                    SelectItem(dialog, "outputSelectionListView", "Sequence10");
                    Modal.Click(dialog, "btnAddSelectedOutput");
                    // Sequence1 is a prefix of Sequence10, so removing it below tells a whole-name
                    // match from a prefix match.
                    SelectItem(dialog, "outputSelectionListView", "Sequence1");
                    Modal.Click(dialog, "btnAddSelectedOutput");
                    SelectItem(dialog, "outputListView", "Sequence1");
                    Modal.Click(dialog, "btnDelSelectedOutput");
                    // The list is copied before Cancel, so it records the editor's state at that
                    // moment whatever Cancel changes later.
                    held = new System.Collections.Generic.List<Sequence_event>(Modal.Field<EFFECT>(dialog, "eFFECT").sequence_list);
                    Modal.Click(dialog, "cancelButton");
                });
                Assert.Equal(new[] { "Sequence10" }, held.Select(sequence => sequence.Name));
                // sequence_Events is static, so the eleven sequences are removed for the following
                // tests.
                DLC_Main_Form.sequence_Events.Clear();
            }
        }

        [Fact]
        public void CancelLeavesTheEffectAndWhatTheEditorStampedAsTheyWere()
        {
            using (StandIn standIn = new StandIn())
            using (DLC_Main_Form form = new DLC_Main_Form())
            {
                form.Show();
                ConnectTests.Connect(form);
                ScanTests.Scan(form);
                Button_Instance button = DLC_Main_Form.Bus[1].Input_device_list[0].button_Instances[0];
                LED_device lamp = DLC_Main_Form.Bus[1].LED_list[0];
                Sensor_Occupancy_Instance occupancy = DLC_Main_Form.Bus[1].Input_device_list[1].sensor_Occupancy_Instances[0];
                NewButtonToSceneEffect(form, button, lamp);
                GroupTests.Select(form, DLC_Main_Form.Effect[0]);
                Modal.Run<EditInputOutputDialog>(() => Modal.Click(form, "editEffectMenuItem"), dialog =>
                {
                    SelectItem(dialog, "inputSelectionListView", occupancy.Name);
                    Modal.Click(dialog, "btnAddSelectedInput");
                    SelectItem(dialog, "inputListView", button.Name);
                    // This scene change and the added occupancy input are both made only to be
                    // thrown away by Cancel.
                    Modal.Field<ComboBox>(dialog, "shortSceneEditCombo").SelectedIndex = 7;
                    Modal.Click(dialog, "cancelButton");
                });
                AssertButtonToSceneEffect(button, lamp);
                Assert.Empty(DLC_Main_Form.Effect[0].sensor_Occupancy_Instances);
                // IsEffectIncluded marks an input taken by an effect; after Cancel it must be
                // false again, or the sensor would stay reserved.
                Assert.False(occupancy.IsEffectIncluded);
                GroupTests.Select(form, DLC_Main_Form.Effect);
                // This dialog is a second attempt, on a new effect: add the occupancy sensor, then
                // cancel.
                Modal.Run<EditInputOutputDialog>(() => Modal.Click(form, "newEffectMenuItem"), dialog =>
                {
                    SelectItem(dialog, "inputSelectionListView", occupancy.Name);
                    Modal.Click(dialog, "btnAddSelectedInput");
                    Modal.Click(dialog, "cancelButton");
                });
                bool free = false;
                // A third dialog checks the result: the sensor must be offered for selection again
                // and absent from the chosen inputs.
                Modal.Run<EditInputOutputDialog>(() => Modal.Click(form, "newEffectMenuItem"), dialog =>
                {
                    free = Modal.Field<ListView>(dialog, "inputSelectionListView").Items.ContainsKey(occupancy.Name)
                        && !Modal.Field<ListView>(dialog, "inputListView").Items.ContainsKey(occupancy.Name);
                    Modal.Click(dialog, "cancelButton");
                });
                Assert.True(free);
                DLC_Main_Form.Effect.Clear();
            }
        }

        [Fact]
        public void ALightReadingArrivesInTheEditor()
        {
            using (StandIn standIn = new StandIn())
            using (DLC_Main_Form form = new DLC_Main_Form())
            {
                form.Show();
                ConnectTests.Connect(form);
                ScanTests.Scan(form);
                Sensor_Light_Instance light = DLC_Main_Form.Bus[1].Input_device_list[1].sensor_Light_Instances[0];
                string shown = null;
                GroupTests.Select(form, DLC_Main_Form.Effect);
                Modal.Run<EditInputOutputDialog>(() => Modal.Click(form, "newEffectMenuItem"), dialog =>
                {
                    SelectItem(dialog, "inputSelectionListView", light.Name);
                    Modal.Click(dialog, "btnAddSelectedInput");
                    SelectItem(dialog, "inputListView", light.Name);
                    // Regulator mode is chosen before btnReadlightlevel is clicked.
                    Modal.Field<ComboBox>(dialog, "lightModeCombo").SelectedIndex = (int)Light_Sensor_mode.Regulator;
                    Modal.Click(dialog, "btnReadlightlevel");
                    Modal.Click(dialog, "connectButton");
                }, dialog => char.IsDigit((shown = Modal.Field<Label>(dialog, "lblLightValue").Text)[0]), seconds: 10);
                // Raw 512 of 1023 gives 512 / 1023.0 × 100 = 50.05, formatted with "0.0" as 50.0
                // %; both sides use the current culture.
                Assert.Equal((512 / 1023.0 * 100).ToString("0.0") + " %", shown);
            }
        }

        [Fact]
        public void AnEffectOverTheSizeLimitIsRefused()
        {
            using (StandIn standIn = new StandIn())
            using (DLC_Main_Form form = new DLC_Main_Form())
            {
                form.Show();
                ConnectTests.Connect(form);
                ScanTests.Scan(form);
                NewEffect(form, dialog =>
                {
                    // Adding every input and every output makes the effect too large on purpose.
                    Modal.Click(dialog, "btnAddAllInput");
                    Modal.Click(dialog, "btnAddAllOutput");
                });
                // The refusal must be the only message shown, and no effect may be left in the
                // list.
                Assert.Equal(Properties.Resources.EffectOverSizeText, Modal.Messages.Single());
                Assert.Empty(DLC_Main_Form.Effect);
            }
        }
    }
}
