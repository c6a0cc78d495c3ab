using System;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using DLC02;
using Xunit;

namespace DLC02.Tests
{
    public class ConnectTests
    {
        /// <summary>
        /// Opens the connection dialog from the main menu and clicks Connect on the first profile.
        /// </summary>
        internal static void Connect(DLC_Main_Form form)
        {
            // The third lambda is the condition handed to Modal.Run: it holds once the dialog's
            // connectSplit control is enabled.
            Modal.Run<ConnectFaceDialog>(() => Modal.Click(form, "connectMenuItem"), dialog => Modal.Click(dialog, "connectAcceptBtn"), dialog => Modal.Field<Control>(dialog, "connectSplit").Enabled);
        }

        [Fact]
        public void ConnectWithTheRightPasswordReadsTheControllerIdentity()
        {
            using (StandIn standIn = new StandIn())
            using (DLC_Main_Form form = new DLC_Main_Form())
            {
                form.Show();
                Connect(form);
                Assert.True(DLC_Main_Form.isConnect);
                Assert.Equal(standIn.Controller.State.Id, DLC_Main_Form.DLC_02.ID_byte);
                Assert.Equal("R1.2.3", DLC_Main_Form.DLC_02.Version);
                // Disconnect goes through the same dialog, and the condition here is simply that
                // the form reports no connection.
                Modal.Run<ConnectFaceDialog>(() => Modal.Click(form, "connectMenuItem"), dialog => Modal.Click(dialog, "connectDisConnectBtn"), dialog => !DLC_Main_Form.isConnect);
                Assert.False(DLC_Main_Form.isConnect);
                // ConnectChangeEvevt is private and static, so reflection reads it; any handler
                // whose target is a disposed Form would be a closed connection dialog still
                // subscribed to the event.
                Delegate handlers = (Delegate)typeof(DLC_Main_Form).GetField("ConnectChangeEvevt", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
                Assert.DoesNotContain(handlers.GetInvocationList(), handler => handler.Target is Form dialog && dialog.IsDisposed);
            }
        }

        [Fact]
        public void AWrongPasswordIsRefusedWithAMessage()
        {
            using (StandIn standIn = new StandIn())
            using (DLC_Main_Form form = new DLC_Main_Form())
            {
                form.Show();
                DLC_Main_Form.connectFace[0].Password = "999999";
                Connect(form);
                DLC_Main_Form.connectFace[0].Password = "000000";
                Assert.False(DLC_Main_Form.isConnect);
                Assert.Equal(new[] { Properties.Resources.Err_SecretError }, Modal.Messages);
            }
        }

        [Fact]
        public void WithoutAUsbDeviceAUsbConnectSaysItWasNotFound()
        {
            using (DLC_Main_Form form = new DLC_Main_Form())
            {
                form.Show();
                DLC_Main_Form.connectFace[0].connectType = connectType.USB;
                Connect(form);
                Assert.False(DLC_Main_Form.isConnect);
                Assert.Equal(new[] { Properties.Resources.Err_UsbDeviceNotFound }, Modal.Messages);
            }
        }

        [Fact]
        public void AnAnswerWithABadCrcIsRefused()
        {
            // Port 0 lets the operating system pick a free port; this listener stands in for a
            // controller for exactly one accepted connection.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            listener.BeginAcceptTcpClient(ar =>
            {
                TcpClient client = listener.EndAcceptTcpClient(ar);
                byte[] request = new byte[64];
                // The request is read once, up to 64 bytes, and never inspected; any login request
                // gets the same answer.
                client.GetStream().Read(request, 0, request.Length);
                byte[] answer = DLC_Main_Form.BuildFrame(Com_FunByte.Set_Random_And_Key, new byte[] { 1 });
                // A frame ends with the CRC high byte, so flipping it turns a valid logged-in
                // answer into one that fails the CRC check.
                answer[answer.Length - 1] ^= 0xFF;
                client.GetStream().Write(answer, 0, answer.Length);
            }, null);
            using (DLC_Main_Form form = new DLC_Main_Form())
            {
                form.Show();
                DLC_Main_Form.connectFace[0].connectType = connectType.TCP;
                DLC_Main_Form.connectFace[0].IpAddr = "127.0.0.1";
                DLC_Main_Form.connectFace[0].IpPort = ((IPEndPoint)listener.LocalEndpoint).Port;
                Connect(form);
                Assert.False(DLC_Main_Form.isConnect);
                Assert.Equal(Communication_Error_Flag.Read_Error, DLC_Main_Form.Communication_Error_Flag);
                Assert.Equal(new[] { Properties.Resources.DlcCommucationError }, Modal.Messages);
            }
            // The listener is stopped only after the form is disposed, so the connection stays
            // open for the whole test.
            listener.Stop();
        }
    }
}
