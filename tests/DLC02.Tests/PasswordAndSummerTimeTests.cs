using System.Linq;
using System.Windows.Forms;
using DLC02;
using Xunit;

namespace DLC02.Tests
{
    public class PasswordAndSummerTimeTests
    {
        [Fact]
        public void ASummerTimeWriteIsReadBackFromTheController()
        {
            using (StandIn standIn = new StandIn())
            using (DLC_Main_Form form = new DLC_Main_Form())
            {
                form.Show();
                ConnectTests.Connect(form);
                // ready holds the combo changes back until the write button is enabled.
                Modal.Run<SummerTimeSettingDialog>(() => Modal.Click(form, "summerTimeMenuItem"), dialog =>
                {
                    Modal.Field<ComboBox>(dialog, "EnableCbox").SelectedIndex = 1;
                    Modal.Field<ComboBox>(dialog, "DaylightMonthCbox").SelectedIndex = 2;
                    Modal.Field<ComboBox>(dialog, "DaylightHourCbox").SelectedIndex = 2;
                    Modal.Field<ComboBox>(dialog, "StandMonthCbox").SelectedIndex = 9;
                    Modal.Field<ComboBox>(dialog, "StandHourCbox").SelectedIndex = 3;
                    Modal.Field<ComboBox>(dialog, "DaylightOffsetCbox").SelectedItem = Properties.Resources.Box_OffsetWeek5;
                    Modal.Field<ComboBox>(dialog, "StandOffserCbox").SelectedItem = Properties.Resources.Box_OffsetWeek4;
                    Modal.Click(dialog, "SummerWriteButton");
                }, dialog => Modal.Field<Button>(dialog, "SummerWriteButton").Enabled);
                byte[] written = (byte[])standIn.Controller.State.SummerTime.Clone();
                // Combo indexes map to bytes as follows: enable 1 gives 1, month indexes 2 and 9
                // give 3 and 10, hours 2 and 3 stay as they are, and offset weeks 5 and 4 give 5
                // and 4.
                Assert.Equal(new byte[] { 1, 3, 2, 5, 10, 3, 4 }, new[] { written[0], written[3], written[5], written[6], written[7], written[9], written[10] });
                byte[] read = null;
                // done reads the dialog's received data on every tick and closes the dialog once
                // the read button is enabled again.
                Modal.Run<SummerTimeSettingDialog>(() => Modal.Click(form, "summerTimeMenuItem"), dialog => Modal.Click(dialog, "SummerReadButton"), dialog =>
                {
                    read = dialog.backgroundStateInfo_Summer.SummerDataTime;
                    return Modal.Field<Button>(dialog, "SummerReadButton").Enabled;
                });
                // The bytes read back must equal every byte written, including those the dialog
                // never set.
                Assert.Equal(written, read);
            }
        }

        /// <summary>
        /// Without a connection the dialog must still open, and no message box may appear.
        /// </summary>
        [Fact]
        public void NotConnectedTheSummerTimeDialogOpensWithoutAMessage()
        {
            using (DLC_Main_Form form = new DLC_Main_Form())
            {
                form.Show();
                bool opened = false;
                Modal.Run<SummerTimeSettingDialog>(() => Modal.Click(form, "summerTimeMenuItem"), dialog =>
                {
                    opened = true;
                    dialog.Close();
                });
                Assert.True(opened);
                Assert.Empty(Modal.Messages);
            }
        }

        /// <summary>
        /// After the admin password changes, a connect with the old one must fail and a connect
        /// with the new one must succeed.
        /// </summary>
        [Fact]
        public void AChangedAdminPasswordIsTheOneTheNextConnectNeeds()
        {
            using (StandIn standIn = new StandIn())
            using (DLC_Main_Form form = new DLC_Main_Form())
            {
                form.Show();
                ConnectTests.Connect(form);
                Modal.Run<ProjectSetSecret>(() => Modal.Click(form, "adminPasswordMenuItem"), dialog =>
                {
                    Modal.Type(dialog, "AdminNewPswTbox0", "123456");
                    Modal.Type(dialog, "AdminNewPswTbox1", "123456");
                    Modal.Click(dialog, "AdminNewPswOkBtn");
                });
                Assert.Equal("123456", standIn.Controller.State.Password);
                // Disconnects through the connect dialog, which is closed once isConnect turns
                // false.
                Modal.Run<ConnectFaceDialog>(() => Modal.Click(form, "connectMenuItem"), dialog => Modal.Click(dialog, "connectDisConnectBtn"), dialog => !DLC_Main_Form.isConnect);
                // connectFace[0] still holds the old password, so this connect must fail.
                ConnectTests.Connect(form);
                Assert.False(DLC_Main_Form.isConnect);
                // connectFace is static, so after the reconnect the old value is put back for the
                // other tests in the process.
                DLC_Main_Form.connectFace[0].Password = "123456";
                ConnectTests.Connect(form);
                DLC_Main_Form.connectFace[0].Password = "000000";
                Assert.True(DLC_Main_Form.isConnect);
            }
        }

        /// <summary>
        /// boxesAndTexts holds pairs of text box name and text, followed by the button name as the
        /// last entry. done closes the dialog once a message appears, and SingleOrDefault throws if
        /// more than one was shown.
        /// </summary>
        static string Secret(DLC_Main_Form form, string menu, params string[] boxesAndTexts)
        {
            Modal.Run<ProjectSetSecret>(() => Modal.Click(form, menu), dialog =>
            {
                for (int i = 0; i < boxesAndTexts.Length - 1; i += 2)
                {
                    Modal.Type(dialog, boxesAndTexts[i], boxesAndTexts[i + 1]);
                }
                Modal.Click(dialog, boxesAndTexts.Last());
            }, dialog => Modal.Messages.Count > 0);
            return Modal.Messages.SingleOrDefault();
        }

        /// <summary>
        /// Takes the project password through set, login and change, starting from an empty one.
        /// </summary>
        [Fact]
        public void TheProjectPasswordRules()
        {
            using (DLC_Main_Form form = new DLC_Main_Form())
            {
                form.Show();
                // secretStr is static, so it is reset to keep this test independent of earlier
                // ones.
                DLC_Main_Form.project.secretStr = "";
                Assert.Equal(Properties.Resources.Err_SecretNull, Secret(form, "setPasswordMenuItem", "SecretPasswordTbox", "", "SecretPasswordAgainTbox", "", "SecretOkBtn"));
                Assert.Equal(Properties.Resources.Err_SecretNotMatch, Secret(form, "setPasswordMenuItem", "SecretPasswordTbox", "abc", "SecretPasswordAgainTbox", "abd", "SecretOkBtn"));
                // With no message, done never holds, so the dialog closes itself or after Run's
                // time limit.
                Assert.Null(Secret(form, "setPasswordMenuItem", "SecretPasswordTbox", "abc", "SecretPasswordAgainTbox", "abc", "SecretOkBtn"));
                Assert.Equal("abc", DLC_Main_Form.project.secretStr);
                Assert.Equal(Properties.Resources.Err_SecretError, Secret(form, "loginMenuItem", "SecretLoginPswTbox", "abd", "SecretLoginPswBtn"));
                Assert.Null(Secret(form, "loginMenuItem", "SecretLoginPswTbox", "abc", "SecretLoginPswBtn"));
                // A wrong old password is rejected even though the new entries match.
                Assert.Equal(Properties.Resources.Err_SecretError, Secret(form, "changePasswordMenuItem", "SecretChangeOldPswTbox", "abd", "SecretChangeNewPswTbox", "x", "SecretChangeAgainNewPswTbox", "x", "SecretChangeOkBtn"));
                Assert.Equal(Properties.Resources.Err_SecretNotMatch, Secret(form, "changePasswordMenuItem", "SecretChangeOldPswTbox", "abc", "SecretChangeNewPswTbox", "x", "SecretChangeAgainNewPswTbox", "y", "SecretChangeOkBtn"));
                // Changing to an empty password is accepted, although setting an empty one was
                // refused.
                Assert.Null(Secret(form, "changePasswordMenuItem", "SecretChangeOldPswTbox", "abc", "SecretChangeNewPswTbox", "", "SecretChangeAgainNewPswTbox", "", "SecretChangeOkBtn"));
                Assert.Equal("", DLC_Main_Form.project.secretStr);
            }
        }
    }
}
