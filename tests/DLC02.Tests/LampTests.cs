extern alias standin;
using System.Linq;
using System.Windows.Forms;
using DLC02;
using Xunit;

namespace DLC02.Tests
{
    public class LampTests
    {
        [Fact]
        public void TheLampTestFindsTheLampsAndSwitchesThemOnAndOff()
        {
            using (StandIn standIn = new StandIn())
            using (DLC_Main_Form form = new DLC_Main_Form())
            {
                form.Show();
                ConnectTests.Connect(form);
                var lamp = standIn.Controller.State.Buses[0].Lamps[0];
                // The start values are the opposite of those expected, so a step that never runs
                // fails both asserts.
                byte onLevel = 0, offLevel = 255;
                Modal.Run<LampTestDialog>(() => Modal.Click(form, "lampTestMenuItem"), dialog =>
                {
                    // The level is sampled after the first click and after the third. The test
                    // expects 254 and then 0.
                    Modal.Click(dialog, "lampButton1");
                    onLevel = lamp.Level;
                    Modal.Click(dialog, "lampButton1");
                    Modal.Click(dialog, "lampButton1");
                    offLevel = lamp.Level;
                }, dialog => true, dialog => Modal.Field<Button>(dialog, "btnAllOn").Enabled);
                Assert.Equal(254, onLevel);
                Assert.Equal(0, offLevel);
                // All 64 addresses are checked on both buses: only 0, 1, 2 and 5 on bus A and 3
                // and 10 on bus B may be anything but OFFLine.
                for (int address = 0; address < 64; address++)
                {
                    Assert.Equal(new[] { 0, 1, 2, 5 }.Contains(address), DLC_Main_Form.lampStatusList[0, address] != Lamp_status.OFFLine);
                    Assert.Equal(new[] { 3, 10 }.Contains(address), DLC_Main_Form.lampStatusList[1, address] != Lamp_status.OFFLine);
                }
            }
        }

        /// <summary>
        /// bus and addressItem are combo indexes. The test below expects item 0 to reach the whole
        /// bus and item 3 the lamp at address 2.
        /// </summary>
        static void SetCurrent(DLC_Main_Form form, int bus, int addressItem)
        {
            Modal.Run<CurrentSettingDialog>(() => Modal.Click(form, "currentSettingMenuItem"), dialog =>
            {
                Modal.Field<ComboBox>(dialog, "CurrentSetBusIDCbox").SelectedIndex = bus;
                Modal.Field<ComboBox>(dialog, "CurAddressCbox").SelectedIndex = addressItem;
                Modal.Click(dialog, "CurrentSetBtn");
            }, dialog => Modal.Field<Control>(dialog, "CurrentSetPanel").Enabled);
        }

        [Fact]
        public void ACurrentSettingReachesTheAddressedLampOrTheWholeBus()
        {
            using (StandIn standIn = new StandIn())
            using (DLC_Main_Form form = new DLC_Main_Form())
            {
                form.Show();
                ConnectTests.Connect(form);
                SetCurrent(form, 0, 3);
                // Only the third lamp of bus A drops from 254.
                Assert.Equal(new byte[] { 254, 254, 231, 254 }, standIn.Controller.State.Buses[0].Lamps.Select(l => l.MaxLevel));
                SetCurrent(form, 1, 0);
                // Item 0 on bus B changes both of its lamps, while bus A's first lamp keeps 254.
                Assert.Equal(new byte[] { 231, 231 }, standIn.Controller.State.Buses[1].Lamps.Select(l => l.MaxLevel));
                Assert.Equal(254, standIn.Controller.State.Buses[0].Lamps[0].MaxLevel);
            }
        }
    }
}
