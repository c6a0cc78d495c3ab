extern alias standin;
using System.Linq;
using System.Windows.Forms;
using DLC02;
using Xunit;

namespace DLC02.Tests
{
    public class ScanTests
    {
        /// <summary>
        /// Opens the scan dialog from the menu, picks re-install or extension, starts and waits
        /// for the finish panel.
        /// </summary>
        internal static void Scan(DLC_Main_Form form, bool reInstall = true)
        {
            Modal.Run<PopupDialog>(() => Modal.Click(form, "scanMenuItem"), dialog =>
            {
                // rbInit selects re-install and rbExtension selects extension.
                Modal.Field<RadioButton>(dialog, reInstall ? "rbInit" : "rbExtension").Checked = true;
                Modal.Click(dialog, "startButton");
            }, dialog => Modal.Field<Control>(dialog, "finishPanel").Visible);
        }

        [Fact]
        public void AScanFillsBothBusesAsTheControllerHasThem()
        {
            using (StandIn standIn = new StandIn())
            using (DLC_Main_Form form = new DLC_Main_Form())
            {
                form.Show();
                ConnectTests.Connect(form);
                Scan(form);
                Assert.Equal(new byte[] { 0, 1, 2, 5 }, DLC_Main_Form.Bus[1].LED_list.Select(l => l.LedIndex));
                // The lamp at address 2 is read as a colour temperature lamp.
                Assert.Equal(DT8_ColorMode.Temperature_Tc, DLC_Main_Form.Bus[1].LED_list[2].ColorMode);
                Assert.Equal(new byte[] { 3, 10 }, DLC_Main_Form.Bus[2].LED_list.Select(l => l.LedIndex));
                Input_device sensor = DLC_Main_Form.Bus[1].Input_device_list[1];
                // The sensor's instances come back in order, occupancy first and then light.
                Assert.IsType<Sensor_Occupancy_Instance>(sensor.Instance_List[0]);
                Assert.IsType<Sensor_Light_Instance>(sensor.Instance_List[1]);
                Assert.Equal(standIn.Controller.State.Buses[0].Devices[1].Gtin, sensor.Gtin_Byte);
                Assert.Equal(new[] { typeof(Absolute_Instance), typeof(Undefined_Instance) }, DLC_Main_Form.Bus[2].Input_device_list[0].Instance_List.Select(i => i.GetType()));
                TreeView tree = form.Controls.OfType<TreeView>().Single();
                // Bus A's first child lists its four lamps.
                Assert.Equal(4, tree.Nodes[0].Nodes[0].Nodes.Count);
                Assert.Equal(2, tree.Nodes[0].Nodes[2].Nodes[1].Nodes.Count);
            }
        }

        [Fact]
        public void ExtensionKeepsTheProjectAndAddsNewLamps()
        {
            using (StandIn standIn = new StandIn())
            using (DLC_Main_Form form = new DLC_Main_Form())
            {
                form.Show();
                ConnectTests.Connect(form);
                Scan(form);
                LED_device kept = DLC_Main_Form.Bus[1].LED_list[0];
                standIn.Controller.State.Buses[0].Lamps.Add(new standin::DeviceStandIn.DaliGear() { Address = 7 });
                Scan(form, false);
                // Extension must keep the existing LED_device object itself, not a replacement.
                Assert.Same(kept, DLC_Main_Form.Bus[1].LED_list[0]);
                Assert.Equal(new byte[] { 0, 1, 2, 5, 7 }, DLC_Main_Form.Bus[1].LED_list.Select(l => l.LedIndex));
            }
        }

        [Fact]
        public void ReInstallPutsTheLampsBackToFactoryValuesAndExtensionLeavesThem()
        {
            using (StandIn standIn = new StandIn())
            using (DLC_Main_Form form = new DLC_Main_Form())
            {
                form.Show();
                ConnectTests.Connect(form);
                var bus = standIn.Controller.State.Buses[1];
                // Bus B's first lamp gets group bits and a scene 2 level, so the two scans can be
                // told apart.
                bus.Lamps[0].Groups = 4;
                bus.Lamps[0].Scenes[2] = 100;
                Scan(form, false);
                Assert.Equal(4, bus.Lamps[0].Groups);
                Assert.Equal(100, bus.Lamps[0].Scenes[2]);
                Scan(form);
                // Re-install clears the groups to 0 and sets every scene to 255.
                Assert.Equal(0, bus.Lamps[0].Groups);
                Assert.All(bus.Lamps[0].Scenes, scene => Assert.Equal(255, scene));
                // Bus B's lamp list is rebuilt with the same addresses.
                Assert.Equal(new byte[] { 3, 10 }, DLC_Main_Form.Bus[2].LED_list.Select(l => l.LedIndex));
            }
        }

        [Fact]
        public void ALampThatDoesNotAnswerIsReported()
        {
            using (StandIn standIn = new StandIn())
            using (DLC_Main_Form form = new DLC_Main_Form())
            {
                form.Show();
                ConnectTests.Connect(form);
                // Bus B's second lamp, at address 10, is made faulty so that the scan cannot read
                // it.
                standIn.Controller.State.Buses[1].Lamps[1].Faulty = true;
                Scan(form);
                // The last message box names the read error and the lamp as the bus B text
                // followed by ":10,".
                Assert.Contains(Properties.Resources.Err_ScanLampReadErr, Modal.Messages.Last());
                Assert.Contains(Properties.Resources.BusBText + ":10,", Modal.Messages.Last());
            }
        }

        /// <summary>
        /// Without a connection, pressing start must end on the finish panel with the fail text.
        /// </summary>
        [Fact]
        public void NotConnectedTheScanDoesNotStart()
        {
            using (DLC_Main_Form form = new DLC_Main_Form())
            {
                form.Show();
                string finish = null;
                Modal.Run<PopupDialog>(() => Modal.Click(form, "scanMenuItem"), dialog => Modal.Click(dialog, "startButton"), dialog =>
                {
                    // The label is read on each tick until the panel shows, so finish holds its
                    // text at the moment the panel appeared.
                    finish = Modal.Field<Label>(dialog, "lblProcessFinish").Text;
                    return Modal.Field<Control>(dialog, "finishPanel").Visible;
                });
                Assert.Equal(Properties.Resources.ScanFailText, finish);
            }
        }
    }
}
