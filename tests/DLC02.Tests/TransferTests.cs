using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DLC02;
using Xunit;

namespace DLC02.Tests
{
    public class TransferTests
    {
        /// <summary>
        /// Opens the download dialog, ticks the radio button whose field name is given, starts the
        /// transfer, and passes Modal.Run a check that reads finishPanel's visibility.
        /// </summary>
        static void Download(DLC_Main_Form form, string choice)
        {
            Modal.Run<PopupDialog>(() => Modal.Click(form, "downloadMenuItem"), dialog =>
            {
                Modal.Field<RadioButton>(dialog, choice).Checked = true;
                Modal.Click(dialog, "btnDownload");
            }, dialog => Modal.Field<Control>(dialog, "finishPanel").Visible);
        }

        [Fact]
        public void DownloadAllThenUploadRestoresTheEffects()
        {
            using (StandIn standIn = new StandIn())
            using (DLC_Main_Form form = new DLC_Main_Form())
            {
                form.Show();
                ConnectTests.Connect(form);
                ScanTests.Scan(form);
                Button_Instance button = DLC_Main_Form.Bus[1].Input_device_list[0].button_Instances[0];
                LED_device lamp = DLC_Main_Form.Bus[1].LED_list[0];
                EffectTests.NewButtonToSceneEffect(form, button, lamp);
                Download(form, "rbDownAll");
                Assert.Empty(Modal.Messages);
                // Wiping the program-side effect and disabling the button's action means the later
                // assertion can pass only if the upload brings both back from the controller.
                DLC_Main_Form.Effect.Clear();
                button.short_Push_Lamp = Short_Push_Lamp_action.Disable;
                Modal.Run<PopupDialog>(() => Modal.Click(form, "uploadMenuItem"), dialog => { }, dialog => Modal.Field<Control>(dialog, "finishPanel").Visible);
                Assert.Equal("Effect 0", EffectTests.AssertButtonToSceneEffect(button, lamp).Effect_Text);
                // Effect is static and shared with other tests, so it is emptied again before the
                // form closes.
                DLC_Main_Form.Effect.Clear();
            }
        }

        [Fact]
        public void ALampMissingDuringAParameterDownloadIsReported()
        {
            using (StandIn standIn = new StandIn())
            using (DLC_Main_Form form = new DLC_Main_Form())
            {
                form.Show();
                ConnectTests.Connect(form);
                ScanTests.Scan(form);
                standIn.Controller.State.Buses[0].Lamps.RemoveAt(1);
                Download(form, "rbDownPara");
                Assert.Contains(Properties.Resources.Err_AbnormalLamp + "(" + Properties.Resources.BusAText + "):1,", Modal.Messages.Single());
            }
        }

        [Fact]
        public void FirmwareWithAWrongHeaderOrVersionIsRefusedAndARightOneTaken()
        {
            using (StandIn standIn = new StandIn())
            using (DLC_Main_Form form = new DLC_Main_Form())
            {
                form.Show();
                ConnectTests.Connect(form);
                // UpdateFirmware is a non-public instance method, so it is reached by reflection
                // and invoked with the file path.
                MethodInfo update = typeof(DLC_Main_Form).GetMethod("UpdateFirmware", BindingFlags.Instance | BindingFlags.NonPublic);
                string file = Path.GetTempFileName();
                File.WriteAllBytes(file, System.Text.Encoding.ASCII.GetBytes("\0\0DLC003025" + new string('x', 3000)));
                Modal.Run<Form>(() => update.Invoke(form, new object[] { file }), dialog => { });
                Assert.Equal(new[] { Properties.Resources.Err_FirmwareFile }, Modal.Messages);
                Assert.Equal(new byte[] { 1, 2, 3 }, standIn.Controller.State.Version);
                File.WriteAllBytes(file, System.Text.Encoding.ASCII.GetBytes("\0\0DLC002abc" + new string('x', 3000)));
                // The dialog is kept so its result label can be read once Modal.Run returns.
                PopupDialog refused = null;
                Modal.Run<PopupDialog>(() => update.Invoke(form, new object[] { file }), dialog => { refused = dialog; Modal.Click(dialog, "btnStartFirmUpgrade"); }, dialog => Modal.Field<Control>(dialog, "finishPanel").Visible);
                Assert.Equal(Properties.Resources.UpgradeFailText, Modal.Field<Control>(refused, "lblProcessFinish").Text);
                Assert.Equal(new byte[] { 1, 2, 3 }, standIn.Controller.State.Version);
                File.WriteAllBytes(file, System.Text.Encoding.ASCII.GetBytes("\0\0DLC002025" + new string('x', 3000)));
                Modal.Run<PopupDialog>(() => update.Invoke(form, new object[] { file }), dialog => Modal.Click(dialog, "btnStartFirmUpgrade"), dialog => Modal.Field<Control>(dialog, "finishPanel").Visible);
                File.Delete(file);
                Assert.Equal(3011, standIn.Controller.State.Firmware.Count);
                Assert.Equal("R2.5.0", DLC_Main_Form.DLC_02.Version);
            }
        }

        [Fact]
        public void ALampWrittenFromTheTreeReadsBackTheSame()
        {
            using (StandIn standIn = new StandIn())
            using (DLC_Main_Form form = new DLC_Main_Form())
            {
                form.Show();
                ConnectTests.Connect(form);
                ScanTests.Scan(form);
                LED_device lamp = DLC_Main_Form.Bus[1].LED_list[1];
                // Writes one set of values, overwrites them locally with different ones, then
                // reads the node back; only a real round trip restores the written values.
                lamp.Group_8_15[2] = true;
                lamp.Scene[4] = 200;
                lamp.SceneRemove[4] = false;
                GroupTests.Select(form, lamp);
                Modal.Run<PopupDialog>(() => Modal.Click(form, "writeNodeMenuItem"), dialog => { });
                lamp.Group_8_15[2] = false;
                lamp.Scene[4] = 255;
                lamp.SceneRemove[4] = true;
                GroupTests.Select(form, lamp);
                Modal.Run<PopupDialog>(() => Modal.Click(form, "readNodeMenuItem"), dialog => { });
                Assert.True(lamp.Group_8_15[2]);
                // Index 2 of Group_8_15 is checked against Group_list[10], that is 8 + 2, with
                // member slot 1 matching the lamp's position in LED_list.
                Assert.True(DLC_Main_Form.Bus[1].Group_list[10].LampMember[1]);
                Assert.Equal(200, lamp.Scene[4]);
                Assert.False(lamp.SceneRemove[4]);
            }
        }
    }
}
