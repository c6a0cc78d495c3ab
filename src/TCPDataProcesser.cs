/*
 * Manages one TCP client link to a device. connectTcpServer opens it with a 10 s limit,
 * reconnectTcpSever retries it with a 1.5 s limit under the rules in reconnectStu, and
 * disconnectTcpSever tears it down. Once a link is up, tcpReceive and tcpEndRecevice form a loop:
 * each read fills one 1024-byte buffer, the chunk goes to pushReceiveData, and the next read
 * starts. Every connect and disconnect path goes through connectStatus, which calls
 * isConnectedFunc only when the state changes, and reconnect outcomes also call
 * reconnectFinishFunc. Each async read and write carries the current socket as its state, so late
 * callbacks from a replaced socket can be told apart.
 */
using System;
using System.Net.Sockets;
using System.Net;
using System.Threading;
using System.Windows.Forms;

namespace DLC02
{
    public class TCPDataProcesser
    {

        /// <summary>
        /// Every read shares this buffer. A pushReceiveData handler sees its bytes only during the
        /// call, because the buffer is then cleared and reused for the next read.
        /// </summary>
        private byte[] tcpBuffer = new byte[1024];
        /// <summary>
        /// Holds the address last passed to connectTcpServer, and reconnectTcpSever connects to it
        /// again.
        /// </summary>
        public TcpDevice tcpDevice;
        private NetworkStream tcpStream;
        private IAsyncResult asyncResultRead;
        private IAsyncResult asyncResultWrite;
        /// <summary>
        /// Static, so one flag is shared by all instances. disconnectTcpSever clears it before
        /// closing, which tells the read callback that a failure came from our own disconnect.
        /// </summary>
        static public bool isConnect;
        private Socket socket;
        private ManualResetEvent manualEvent = new ManualResetEvent(false);
        public PushReceiveDataDele pushReceiveData;

        /// <summary>
        /// Receives the buffer and the count of bytes read, and only the first length bytes are new
        /// data.
        /// </summary>
        public delegate void PushReceiveDataDele(byte[] datas, int length); //收到消息后推送到上层
        public delegate void isConnectedDelegate(bool isConnected);
        public delegate void reconnectFinishDelegate();
        /// <summary>
        /// Called only through connectStatus, so it fires only on a change of state.
        /// </summary>
        public isConnectedDelegate isConnectedFunc;
        public reconnectFinishDelegate reconnectFinishFunc;
        private string errorMessage;

        public struct TcpDevice
        {
            public string IP;
            public int Port;
        }
        /// <summary>
        /// Edge detector for connectStatus, where preStatus is the last state reported. It starts
        /// false, so a first connectStatus(false) reports nothing.
        /// </summary>
        private struct connectStatusStruct
        {
            public bool preStatus;
            public bool curStatus;
        }
        private connectStatusStruct connectStatusStu;

        /// <summary>
        /// none is the reset value set by setReconnectStatus, process marks an attempt in progress,
        /// and success or fail record its outcome.
        /// </summary>
        public enum ReconnectType
        {
            none,
            success,
            process,
            fail
        }
        public struct reconnectStruct
        {
            public bool allowReconnect;
            /// <summary>
            /// A byte holding the attempts left, which setReconnectStatus sets to 1.
            /// </summary>
            public byte reconnectCnt;
            public ReconnectType reconnectType;
        }
        public reconnectStruct reconnectStu;

        /// <summary>
        /// Returns null on success, otherwise the exception message. Any earlier link is closed
        /// first without reporting, so a failed connect reports false through connectStatus only if
        /// true had been reported before.
        /// </summary>
        public string connectTcpServer(TcpDevice _tcpDevice)
        {
            try
            {
                disconnectTcpSever(false);
                manualEvent.Reset();
                errorMessage = null;
                socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                tcpDevice.IP = _tcpDevice.IP;
                tcpDevice.Port = _tcpDevice.Port;
                // IPAddress.Parse throws on a malformed address, and the outer catch turns that
                // into the returned message.
                IPEndPoint iep = new IPEndPoint(IPAddress.Parse(_tcpDevice.IP), _tcpDevice.Port);
                IAsyncResult connRes = socket.BeginConnect(iep, null, socket);
                // A connect still pending after 10 s is abandoned; closing the socket makes
                // EndConnect return at once with an error.
                if (!connRes.AsyncWaitHandle.WaitOne(10000, false))
                    socket.Close();
                // If EndConnect throws a SocketException, for example on a refused connect, the
                // message is recorded and the socket is closed.
                try
                {
                    socket.EndConnect(connRes);
                }
                catch (SocketException ex)
                {
                    errorMessage = ex.Message;
                    socket.Close();
                }
            }
            catch (Exception ex)
            {
                errorMessage = ex.Message;
            }
            // Success needs both no recorded error and a connected socket. Otherwise the link is
            // reported down.
            if (errorMessage==null&&socket.Connected)  //null:成功  not null:失败
            {
                isConnect = true;
                connectStatus(true);
                // The stream is built only once the link is up, and tcpReceive must come after it
                // because the read loop uses tcpStream.
                tcpStream = new NetworkStream(socket);
                tcpStream.ReadTimeout = 3000;
                tcpStream.WriteTimeout = 3000;
                socket.SetSocketOption(SocketOptionLevel.Tcp, SocketOptionName.Debug, true);
                tcpReceive();
            }
            else
            {
                isConnect = false;
                connectStatus(false);
            }
            return errorMessage;
        }

        /// <summary>
        /// Makes one attempt against tcpDevice, so connectTcpServer must have set it first. When
        /// reconnects are not allowed, it drops the link and reports it down.
        /// </summary>
        public void reconnectTcpSever()
        {
            if (reconnectStu.allowReconnect)
            {
                try
                {
                    // A call made while an attempt is marked process does nothing. If an exception
                    // is thrown after the type is set, it stays process, and later calls do
                    // nothing until setReconnectStatus resets it.
                    if(reconnectStu.reconnectType!=ReconnectType.process)
                    {
                        disconnectTcpSever(false);
                        socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                        IPEndPoint iep = new IPEndPoint(IPAddress.Parse(tcpDevice.IP), tcpDevice.Port);
                        IAsyncResult connRes = socket.BeginConnect(iep, null, socket);
                        reconnectStu.reconnectType = ReconnectType.process;
                        // Waits at most 1.5 s, and a connect still pending at that point counts as
                        // failed.
                        connRes.AsyncWaitHandle.WaitOne(1500, true);
                        if (!socket.Connected)
                        {
                            // Example: after setReconnectStatus(true) the count is 1. One failed
                            // attempt takes it to 0, so the link is closed, the type becomes fail,
                            // and both callbacks run.
                            reconnectStu.reconnectCnt--;
                            if (reconnectStu.reconnectCnt != 0)
                                reconnectTcpSever();
                            else
                            {
                                disconnectTcpSever(false);
                                reconnectStu.reconnectType = ReconnectType.fail;
                                reconnectFinish();
                                connectStatus(false);                               
                            }                              
                        }
                        else
                        {
                            // The stream and read loop start before success is reported, so
                            // handlers called by reconnectFinishFunc or isConnectedFunc find a
                            // working link.
                            socket.EndConnect(connRes);
                            tcpStream = new NetworkStream(socket);
                            tcpStream.ReadTimeout = 3000;
                            tcpStream.WriteTimeout = 3000;
                            socket.SetSocketOption(SocketOptionLevel.Tcp, SocketOptionName.Debug, true);
                            tcpReceive();
                            reconnectStu.reconnectType = ReconnectType.success;
                            reconnectFinish();
                            isConnect = true;
                            connectStatus(true);
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
            else
                disconnectTcpSever(true); //不需要重连，则断掉链接
        }

        /// <summary>
        /// Stays true after a successful reconnect until setReconnectStatus resets the type to
        /// none.
        /// </summary>
        public bool isReconnectStatus()
        {
            if(reconnectStu.reconnectType==ReconnectType.success)
                return true;
            else
                return false;
        }

        private void reconnectFinish()
        {
            if (reconnectFinishFunc != null)
                reconnectFinishFunc();
        }

        /// <summary>
        /// Closing the socket and its stream ends any pending read, whose callback then finds
        /// isConnect false. Pass true to report the drop through connectStatus.
        /// </summary>
        public void disconnectTcpSever(bool putConnectStatus)
        {
            isConnect = false;
            // Reads or writes still pending end when the socket closes below; their wait handles
            // stay open, as the socket still sets them when it completes them.
            try
            {
                // Shutdown can throw on a socket that never connected or is already closed. Its
                // own try lets Close still run.
                if (socket != null)
                    socket.Shutdown(SocketShutdown.Both);
            }
            catch
            { }
            try
            {
                if(socket!=null)
                {
                    socket.Close();
                    socket.Dispose();
                }
                if(tcpStream!=null)
                {
                    tcpStream.Close();
                    tcpStream.Dispose();
                }
            }
            catch (SocketException)
            { }
            if (putConnectStatus)
                connectStatus(false);
        }

        /// <summary>
        /// Example: starting from false, calls with true and then true again call
        /// isConnectedFunc(true) once, and a later call with false calls isConnectedFunc(false).
        /// </summary>
        public void connectStatus(bool _isConnected)
        {
            connectStatusStu.curStatus = _isConnected;
            if(connectStatusStu.curStatus!=connectStatusStu.preStatus)
            {
                connectStatusStu.preStatus = connectStatusStu.curStatus;
                if (connectStatusStu.curStatus)
                {
                    if (isConnectedFunc != null)
                    {
                        isConnectedFunc(true);
                    }
                }
                else
                {
                    if (isConnectedFunc != null)
                    {
                        isConnectedFunc(false);
                    }
                }
            }
        }

        /// <summary>
        /// Starts one async read into tcpBuffer, and tcpEndRecevice starts the next. An exception
        /// here, for example when no stream exists yet, is swallowed and leaves no read pending.
        /// </summary>
        public void tcpReceive()
        {
            try
            {
                asyncResultRead = tcpStream.BeginRead(tcpBuffer, 0, tcpBuffer.Length, new AsyncCallback(tcpEndRecevice), socket);
            }
            catch (Exception)
            { }
        }
        private void tcpEndRecevice(IAsyncResult asyncReceive)
        {
            // A read of a socket closed by a reconnect can end late; it is not ended on the new
            // stream, which would break the new link.
            if (asyncReceive.AsyncState != socket)
                return;
            try
            {
                // Example: a 10-byte packet gives readLength 10. The handler gets tcpBuffer with
                // length 10, the buffer is zeroed, and a new read begins.
                int readLength = tcpStream.EndRead(asyncReceive);
                if (readLength > 0)
                {
                    ReadData(tcpBuffer, 0, readLength);
                    Array.Clear(tcpBuffer, 0, tcpBuffer.Length);
                    tcpReceive();
                }
                else if (readLength == 0)
                {
                    // A zero-length read means the peer closed. Reading stops and the change is
                    // reported.
                    isConnect = false;
                    connectStatus(false);
                }
            }
            catch (Exception)
            {
                // A read that fails on a live link, such as on a reset, ends it the same way. A
                // read ended by our own disconnect finds isConnect already false.
                if (isConnect)
                {
                    isConnect = false;
                    connectStatus(false);
                }
            }
        }
        /// <summary>
        /// offset is not passed on. Reads always fill the buffer from index 0, so the handler's
        /// data starts there.
        /// </summary>
        private void ReadData(byte[] bytes, int offset, int length)
        {
            if (pushReceiveData != null)
                pushReceiveData(bytes, length);
        }

        /// <summary>
        /// Returns before the bytes are sent. Errors here and in tcpEndSend are swallowed, so a
        /// failed send is not reported to the caller.
        /// </summary>
        public void tcpSend(byte[] bytes, int offset, int length)
        {
            try
            {
                asyncResultWrite = tcpStream.BeginWrite(bytes, offset, length, new AsyncCallback(tcpEndSend), socket);
            }
            catch (Exception)
            { }
        }
        private void tcpEndSend(IAsyncResult ar)
        {
            try
            {
                tcpStream.EndWrite(ar);
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Both branches reset the count to 1 and the type to none. Only allowReconnect differs.
        /// </summary>
        public void setReconnectStatus(bool _allowRe)
        {
            if(_allowRe)
            {
                reconnectStu.allowReconnect = true;
                reconnectStu.reconnectCnt = 1;
                reconnectStu.reconnectType = ReconnectType.none;
            }
            else
            {
                reconnectStu.allowReconnect = false;
                reconnectStu.reconnectCnt = 1;
                reconnectStu.reconnectType = ReconnectType.none;
            }
        }
    }



    /// <summary>
    /// Drops WM_MOUSEWHEEL before the base TrackBar sees it, so the wheel does not move the slider.
    /// Every other message passes through unchanged.
    /// </summary>
    internal class TrackBarNoScroll : TrackBar
    {
        const int WM_MOUSEWHEEL = 0x020A;
        protected override void WndProc(ref Message m)
        {
            if (m.Msg != WM_MOUSEWHEEL)  //重写鼠标滚轮事件
            {
                base.WndProc(ref m);
            }
        }
    }
}
