using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CustomControl;
using DLC02;
using Xunit;

namespace DLC02.Tests
{
    public class InstanceTests
    {
        /// <summary>
        /// T is the dialog type Modal.Run waits for. Modal.Type also fires Leave, so the box's own
        /// checks run before the button is clicked.
        /// </summary>
        static void Edit<T>(DLC_Main_Form form, object node, string textBox, string text, string button) where T : Form
        {
            // A null node leaves the selection as it is, so a caller can rely on a selection made
            // by a simulated right click.
            if (node != null)
            {
                GroupTests.Select(form, node);
            }
            Modal.Run<T>(() => Modal.Click(form, "instanceSettingMenuItem"), dialog =>
            {
                Modal.Type(dialog, textBox, text);
                Modal.Click(dialog, button);
            });
        }

        /// <summary>
        /// Covers OK storing the typed value, Cancel keeping the stored one, and an entry with a
        /// letter being refused.
        /// </summary>
        [Fact]
        public void InstanceDialogsWriteOkIntoTheInstanceAndCancelLeavesIt()
        {
            using (StandIn standIn = new StandIn())
            using (DLC_Main_Form form = new DLC_Main_Form())
            {
                form.Show();
                ConnectTests.Connect(form);
                ScanTests.Scan(form);
                Input_device buttons = DLC_Main_Form.Bus[1].Input_device_list[0];
                Button_Instance button = buttons.button_Instances[0];
                // 800 typed into the first value box and confirmed is stored as SetShortTimer.
                Edit<ConfigInstanceButtonDialog>(form, button, "buttonSetValueTextbox0", "800", "ButtonInstanceSureButton");
                Assert.Equal(800, button.SetShortTimer);
                // Cancel after typing 900 must leave the 800 written before.
                Edit<ConfigInstanceButtonDialog>(form, button, "buttonSetValueTextbox0", "900", "ButtonInstanceCancelButton");
                Assert.Equal(800, button.SetShortTimer);
                Sensor_Light_Instance light = DLC_Main_Form.Bus[1].Input_device_list[1].sensor_Light_Instances[0];
                Edit<ConfigInstanceLightDialog>(form, light, "lightSensorTextbox0", "60", "lightSensorSureButton");
                Assert.Equal(60, light.SetReportTime);
                // text stays null until drive has read the box. The done condition waits for that,
                // so the dialog is closed only afterwards.
                string text = null;
                Modal.Run<ConfigInstanceLightDialog>(() => Modal.Click(form, "instanceSettingMenuItem"), dialog =>
                {
                    // "6o" ends in the letter o, not a zero. On leaving the box the dialog is
                    // expected to restore the last valid value, 60.
                    Modal.Type(dialog, "lightSensorTextbox0", "6o");
                    text = Modal.Field<TextBox>(dialog, "lightSensorTextbox0").Text;
                }, dialog => text != null);
                Assert.Equal("60", text);
                // Bus[2] is bus B, whose first input device has an absolute instance first.
                Absolute_Instance slider = DLC_Main_Form.Bus[2].Input_device_list[0].absolute_Instances[0];
                Edit<ConfigInstanceAbsoluteDialog>(form, slider, "AbsoluteTextbox0", "77", "AbsoluteInstanceSureButton");
                Assert.Equal(77, slider.SetReportTimer);
            }
        }

        /// <summary>
        /// Simulates the mouse-down of a right click over a button instance node while a lamp is
        /// selected, then shows the context menu at that node.
        /// </summary>
        [Fact]
        public void RightClickOffersAndRunsTheActionsOfTheNodeUnderTheMouse()
        {
            using (StandIn standIn = new StandIn())
            using (DLC_Main_Form form = new DLC_Main_Form())
            {
                form.Show();
                ConnectTests.Connect(form);
                ScanTests.Scan(form);
                // A lamp is selected first, so the later asserts pass only if the mouse-down moves
                // the selection to the button instance.
                GroupTests.Select(form, DLC_Main_Form.Bus[1].LED_list[2]);
                Button_Instance button = DLC_Main_Form.Bus[1].Input_device_list[0].button_Instances[0];
                TreeView tree = form.Controls.OfType<TreeView>().Single();
                TreeNode node = GroupTests.Nodes(tree.Nodes).First(n => n.Tag == button);
                // OnMouseDown is protected, so it is called through reflection. The point lies two
                // pixels inside the node's bounds so that it hits the node.
                typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(tree, new object[] { new MouseEventArgs(MouseButtons.Right, 1, node.Bounds.X + 2, node.Bounds.Y + 2, 0) });
                Modal.Field<ContextMenuStrip>(form, "nodeContextMenu").Show(tree, node.Bounds.Location);
                // A button instance offers instance settings but not the DT8 limits item.
                Assert.True(Modal.Field<ToolStripMenuItem>(form, "instanceSettingMenuItem").Available);
                Assert.False(Modal.Field<ToolStripMenuItem>(form, "dt8LimitsMenuItem").Available);
                // A null node keeps the selection the simulated right click made.
                Edit<ConfigInstanceButtonDialog>(form, null, "buttonSetValueTextbox0", "800", "ButtonInstanceSureButton");
                Assert.Equal(800, button.SetShortTimer);
            }
        }

        [Fact]
        public void Dt8LimitsKeepTheirOrderAreStoredAsMirekAndReachTheLamp()
        {
            using (StandIn standIn = new StandIn())
            using (DLC_Main_Form form = new DLC_Main_Form())
            {
                form.Show();
                ConnectTests.Connect(form);
                ScanTests.Scan(form);
                LED_device led = DLC_Main_Form.Bus[1].LED_list[2];
                GroupTests.Select(form, led);
                string step = null;
                Modal.Run<DT8TwMaxMinDialog>(() => Modal.Click(form, "dt8LimitsMenuItem"), dialog =>
                {
                    // The maximum is set below the minimum, 4000 against 5000. The stored values
                    // must still come out ordered.
                    Modal.Field<LTrackBar>(dialog, "TwMaxLTrackBar").L_Value = 4000;
                    Modal.Field<LTrackBar>(dialog, "TwMinLTrackBar").L_Value = 5000;
                    // 300 is expected to be refused on leaving the box and replaced by 100, which
                    // is captured before 7 is typed.
                    Modal.Type(dialog, "TwStepTextbox", "300");
                    step = Modal.Field<TextBox>(dialog, "TwStepTextbox").Text;
                    Modal.Type(dialog, "TwStepTextbox", "7");
                    Modal.Click(dialog, "DT8TwMaxMinDiaButton");
                });
                Assert.Equal("100", step);
                // TwMaxMinConfig holds mirek, one million divided by kelvin, so a higher kelvin
                // gives a lower mirek. Slots 1, 3, 4 and 2 must run from largest to smallest.
                int[] mirek = led.TwMaxMinConfig;
                Assert.True(mirek[1] >= mirek[3] && mirek[3] >= mirek[4] && mirek[4] >= mirek[2], string.Join(",", mirek));
                // 4000 K becomes 1000000 / 4000 = 250 mirek in slot 4.
                Assert.Equal(1000000 / 4000, mirek[4]);
                LED_device rgb = DLC_Main_Form.Bus[1].LED_list[3];
                GroupTests.Select(form, rgb);
                Modal.Run<DT8TwMaxMinDialog>(() => Modal.Click(form, "dt8LimitsMenuItem"), dialog =>
                {
                    Modal.Field<ComboBox>(dialog, "RgbControlCombox").SelectedItem = "Colour control";
                    Modal.Field<RadioButton>(dialog, "rgbControlLink0").Checked = true;
                    Modal.Field<RadioButton>(dialog, "rgbControlLink1").Checked = true;
                    Modal.Click(dialog, "DT8TwMaxMinDiaButton");
                });
                foreach (LED_device lamp in new[] { led, rgb })
                {
                    GroupTests.Select(form, lamp);
                    Modal.Run<PopupDialog>(() => Modal.Click(form, "writeNodeMenuItem"), dialog => { });
                }
                var lamps = standIn.Controller.State.Buses[0].Lamps;
                Assert.Equal(new[] { mirek[4], mirek[3], mirek[2], mirek[1] }, lamps[2].TcLimits);
                // The step written is the 7 accepted last, not the 100 fallback.
                Assert.Equal(7, lamps[2].TcStep);
                Assert.Equal(0x43, lamps[3].RgbwafControl);
            }
        }
    }
}
