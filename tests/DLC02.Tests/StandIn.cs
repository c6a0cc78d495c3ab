extern alias standin;
using System;
using System.IO;
using standin::DeviceStandIn;

namespace DLC02.Tests
{
    /// <summary>
    /// The controller stand-in from stubs/, on a free loopback port, with the main form's first
    /// profile pointed at it.
    /// </summary>
    sealed class StandIn : IDisposable
    {
        public readonly Controller Controller;

        public StandIn()
        {
            Controller = new Controller(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "device.json"));
            Controller.Start(0);
            connectFace face = DLC_Main_Form.connectFace[0];
            face.connectType = connectType.TCP;
            face.IpAddr = "127.0.0.1";
            face.IpPort = Controller.Port;
        }

        /// <summary>
        /// Stops the stand-in and waits until the program has seen the link drop.
        /// </summary>
        public void Dispose()
        {
            Controller.Stop();
            for (int i = 0; i < 100 && DLC_Main_Form.isConnect; i++)
            {
                System.Threading.Thread.Sleep(20);
            }
        }
    }
}
