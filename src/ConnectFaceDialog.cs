/*
 * Lets the user keep a list of connection entries (DLC_Main_Form.connectFace), edit each entry's
 * name, password, TCP address and port or USB device ID, and connect or disconnect through a
 * BackgroundWorker whose work and completion handlers the caller supplies. The constructor builds
 * the tree and selects a node, and selecting a node fills the right-hand fields through
 * RefreshConnectInfo. Each edit is written back into the selected entry on Enter or on Leave.
 * ShowDialog first stores the main form's current data into the loaded entry (busValueSaveToFace);
 * a successful connect or Select then copies the chosen entry's data back to the main form
 * (FaceValueToBusValue). The shared state is the static lists on DLC_Main_Form, stateInfo_Connect,
 * currentIndex and IsConnect.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DLC02.Properties;

namespace DLC02
{
    public partial class ConnectFaceDialog : System.Windows.Forms.Form
    {
        /// <summary>
        /// Root node of the tree, replaced by the node built in ConnectFaceInit; RefreshTreeNode
        /// adds every entry node under it.
        /// </summary>
        private TreeNode connect_Father_Node = new TreeNode();
        private BackgroundWorker backgroundWorker;
        /// <summary>
        /// True from RunWorkerAsync until this class's completion handler runs; while it is set,
        /// ConnectFaceDialog_FormClosing cancels every close.
        /// </summary>
        private bool IsBackGroundProcess;
        /// <summary>
        /// One object is reused for each run: Accept and Disconnect overwrite its fields, it is
        /// passed as the worker argument, and the completion handler reads its IsConnect, ErrorTip
        /// and NewPassword afterwards.
        /// </summary>
        private BackgroundStateInfo_Connect stateInfo_Connect = new BackgroundStateInfo_Connect();
        /// <summary>
        /// Set by ShowDialog, by Connect_Status and by a failed run; while true, RefreshConnectInfo
        /// disables Accept and Select for every entry.
        /// </summary>
        public bool IsConnect = false;
        private const int Bus_Num = 2;
        /// <summary>
        /// Indices into DLC_Main_Form.Bus: Bus0 is 0, BusA 1 and BusB 2. Bus[BusA].FaceIndex names
        /// the entry whose data the main form holds.
        /// </summary>
        private const int Bus0 = 0;
        private const int BusA = Bus0 + 1;
        private const int BusB = BusA + 1;
        private const int Relay_Num = 4;
        /// <summary>
        /// Index of the entry loaded into the main form when the dialog opened. busValueSaveToFace
        /// sets it, ConnectDeviceIDCbox_SelectedIndexChanged keeps it in step when that entry's ID
        /// changes, and WndProc and RefreshConnectInfo look entries up by it.
        /// </summary>
        private int currentIndex;
        private char[] BUS_Char = new char[] { 'X', 'A', 'B' };
        private string[] IBUS_Char = new string[] { "IX", "IA", "IB" };

        public ConnectFaceDialog()
        {
            // The handle created next is needed because AfterSelect calls Invoke.
            InitializeComponent();
            // Mono raises AfterSelect while the tree is filled, whose Invoke needs the handle.
            CreateHandle();
            // Filling the tree selects the first entry, so the right panel is filled before the
            // dialog is shown.
            ConnectFaceInit();
            // The handler is removed again in Dispose, so a disposed dialog no longer receives
            // status changes.
            DLC_Main_Form.ConnectChangeEvevt += Connect_Status;
        }

        /// <summary>
        /// A new BackgroundWorker is built on every call. The caller's completion handler is
        /// subscribed before this class's own, so it runs first and can update stateInfo_Connect
        /// before this class reads it. The returned DialogResult is OK after a successful connect
        /// or after pressing Select, whose DialogResult property is OK in the designer file.
        /// </summary>
        public DialogResult ShowDialog(System_Operating_Mode operating_mode, DoWorkEventHandler _workHandler, RunWorkerCompletedEventHandler _completedHandler, string _text, bool _Isconnect)
        {
            IsConnect = _Isconnect;
            backgroundWorker = new BackgroundWorker();
            backgroundWorker.DoWork += _workHandler;
            backgroundWorker.RunWorkerCompleted += _completedHandler;
            backgroundWorker.RunWorkerCompleted += backgroundWorker_RunWorkerCompleted;
            //允许中断结果的异步操作
            backgroundWorker.WorkerSupportsCancellation = true;

            // Runs before the modal loop starts, so the main form's current data is stored in its
            // entry and currentIndex is set before any edit can happen.
            busValueSaveToFace();
            Text = _text;
            ShowDialog();
            return DialogResult;
        }

        /// <summary>
        /// Runs on the UI thread after the worker finishes. The split panel is re-enabled and
        /// IsBackGroundProcess is cleared first; otherwise the Close below would be cancelled by
        /// ConnectFaceDialog_FormClosing.
        /// </summary>
        private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            connectSplit.Enabled = true;
            IsBackGroundProcess = false;

            connectFace c_selectFace = Get_Current_ConnectFace();
            if (c_selectFace == null)
                return;

            // Accept sets IsConnect to true and ErrorTip to null. Disconnect sets IsConnect to
            // false, so after a disconnect the else branch re-enables the buttons and marks the
            // dialog as disconnected.
            if (stateInfo_Connect.IsConnect)
            {
                // A null ErrorTip counts as success; any other value is shown to the user and the
                // dialog stays open.
                if (stateInfo_Connect.ErrorTip == null)
                {
                    if (stateInfo_Connect.IsChangePassword)
                    {
                        // The new password is written into the entry only after the run has
                        // succeeded, so a failed change keeps the old one.
                        c_selectFace.Password = stateInfo_Connect.NewPassword;
                    }
                    // Loads the connected entry's data into the main form, then closes with OK so
                    // ShowDialog returns OK.
                    FaceValueToBusValue(c_selectFace);
                    DialogResult = DialogResult.OK;

                    Close();
                }
                else
                {
                    MessageBox.Show(stateInfo_Connect.ErrorTip);
                }
            }
            else
            {
                connectAcceptBtn.Enabled = true;
                connectSelectBtn.Enabled = true;
                IsConnect = false;
            }
        }

        #region 对话框内部方法
        private void ConnectFaceInit()
        {
            TreeNode node_Device = new TreeNode(Resources.Node_Device);
            // This name does not contain "ConnectName", so when the root is selected
            // Get_Current_ConnectFace returns null and AfterSelect hides the editing fields.
            node_Device.Name = "node_Connection";
            connectTreeView.Nodes.Add(node_Device);
            connect_Father_Node = node_Device;

            connectTypeCbox.Items.Clear();
            // The item order must match the connectType values, because RefreshConnectInfo and
            // connectTypeCbox_SelectedIndexChanged cast between SelectedIndex and connectType.
            connectTypeCbox.Items.Add("TCP");
            connectTypeCbox.Items.Add("USB");
            //添加一级节点
            RefreshTreeNode(false);
        }

        /// <summary>
        /// Rebuilds the child nodes from the list, giving each node its entry's Name as the lookup
        /// key and its Text as the caption. It then selects the last child (true, used after Add)
        /// or the first one (false). It needs at least one entry; Delete never removes the last
        /// remaining one.
        /// </summary>
        private void RefreshTreeNode(bool _lastVisable)
        {
            connect_Father_Node.Nodes.Clear();

            for (int i = 0; i < DLC_Main_Form.connectFace.Count; i++)
            {
                TreeNode subNode = new TreeNode();
                subNode.Name = DLC_Main_Form.connectFace[i].Name;
                subNode.Text = DLC_Main_Form.connectFace[i].Text;
                subNode.StateImageIndex = 0;
                connect_Father_Node.Nodes.Add(subNode);
            }

            connect_Father_Node.Expand();

            if (_lastVisable)
            {
                // Setting SelectedNode raises AfterSelect, which loads the new selection into the
                // fields.
                connectTreeView.SelectedNode = connectTreeView.Nodes[0].Nodes[connect_Father_Node.Nodes.Count - 1];
            }
            else
            {
                connectTreeView.SelectedNode = connectTreeView.Nodes[0].Nodes[0];
            }
        }

        /// <summary>
        /// Finds the entry whose Name equals the selected node's Name and shows it; the first match
        /// wins. The event arguments are never read, so Connect_Status can call this with nulls.
        /// </summary>
        private void connectTreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (connectTreeView.SelectedNode.Name.Contains("ConnectName"))
            {
                string selectName = connectTreeView.SelectedNode.Name;
                for (int i = 0; i < DLC_Main_Form.connectFace.Count; i++)
                {
                    if (DLC_Main_Form.connectFace[i].Name == selectName)
                    {
                        // Invoke runs the delegate synchronously before returning, so the captured
                        // loop variable i still holds the matched index when it is used.
                        Invoke(new MethodInvoker(() =>
                        {
                            RefreshConnectInfo(DLC_Main_Form.connectFace[i]);
                        }));
                        return;
                    }
                }
            }
            else
            {
                HideOrPlayPara(false);
            }
        }

        /// <summary>
        /// Returns the selected node's entry, or null when the root is selected or no entry has
        /// that name. Every edit and button handler stops on null.
        /// </summary>
        private connectFace Get_Current_ConnectFace()
        {
            if (connectTreeView.SelectedNode.Name.Contains("ConnectName"))
            {
                string selectName = connectTreeView.SelectedNode.Name;
                for (int i = 0; i < DLC_Main_Form.connectFace.Count; i++)
                {
                    if (DLC_Main_Form.connectFace[i].Name == selectName)
                    {
                        return DLC_Main_Form.connectFace[i];
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// 通过选中跟节点修改界面信息
        /// </summary>
        /// <param name="_connectFace"></param>
        private void RefreshConnectInfo(connectFace _connectFace)
        {
            // Called on every selection, so the fields always show the selected entry's stored
            // values and any unsaved text in the boxes is replaced.
            HideOrPlayPara(true);

            connectNameTb.Text = _connectFace.Text;
            connectAdminTb.Text = _connectFace.Password;
            // May raise connectTypeCbox_SelectedIndexChanged, which writes the same type back and,
            // for USB, rebuilds the ID list as well.
            connectTypeCbox.SelectedIndex = (int)_connectFace.connectType;
            connectIPTb.Text = _connectFace.IpAddr;
            connectPortTb.Text = _connectFace.IpPort.ToString();

            if (_connectFace.connectType == connectType.TCP)
            {
                connectTabControl.SelectedIndex = 0;
            }
            else
            {
                connectTabControl.SelectedIndex = 1;
                // Detached while the list is rebuilt and its Text is set, so filling the list does
                // not write an ID back into the entry.
                ConnectDeviceIDCbox.SelectedIndexChanged -= ConnectDeviceIDCbox_SelectedIndexChanged;
                ConnectDeviceIDCbox.Items.Clear();
                //跳过 0 ，被USB占用 跳过 255，广播，不能使用
                for (int i = 1; i < 255; i++)
                {
                    // Offers IDs 1 to 254.
                    ConnectDeviceIDCbox.Items.Add(i.ToString());
                }

                for (int i = 0; i < DLC_Main_Form.connectFace.Count; i++)
                {
                    // Removes IDs held by other entries, so two entries cannot get the same ID
                    // through this list. For example, if other entries have 3 and 5 and this one
                    // has 7, the list has 7 but not 3 or 5.
                    if (DLC_Main_Form.connectFace[i].Index != _connectFace.Index)
                    {
                        ConnectDeviceIDCbox.Items.Remove(DLC_Main_Form.connectFace[i].Index.ToString());
                    }
                }

                // With DropDownList style, setting Text selects the item with that text.
                ConnectDeviceIDCbox.Text = _connectFace.Index.ToString();
                ConnectDeviceIDCbox.SelectedIndexChanged += ConnectDeviceIDCbox_SelectedIndexChanged;
            }

            // The change-password section is reset and disabled for each entry shown; only
            // ConnectChangePswCbox turns it back on.
            ConnectChangePswCbox.Checked = false;
            ConnectNewPswLab.Enabled = false;
            ConnectNewPswTbox.Enabled = false;
            ConnectNewPawMarkLab.Enabled = false;
            ConnectNewPswShowCbox.Enabled = false;
            ConnectNewPswTbox.Text = "";

            if (IsConnect)
            {
                connectAcceptBtn.Enabled = false;
                connectSelectBtn.Enabled = false;
            }
            else
            {
                connectAcceptBtn.Enabled = true;
                connectSelectBtn.Enabled = true;
            }

            // While connected, the entry currently loaded (currentIndex) cannot have its type,
            // address or device ID changed.
            if (IsConnect && _connectFace.Index == currentIndex)
            {
                connectTabControl.Enabled = false;
                connectTypeLab.Enabled = false;
                connectTypeCbox.Enabled = false;
            }
            else
            {
                connectTabControl.Enabled = true;
                connectTypeLab.Enabled = true;
                connectTypeCbox.Enabled = true;
            }

        }

        /// <summary>
        /// Shows or hides every editing control in the right panel together; false is used when no
        /// entry is selected.
        /// </summary>
        private void HideOrPlayPara(bool _display)
        {
            connectNameLab.Visible = _display;
            connectNameTb.Visible = _display;
            connectAdminLab.Visible = _display;
            connectAdminTb.Visible = _display;
            connectTypeLab.Visible = _display;
            connectTypeCbox.Visible = _display;
            connectTabControl.Visible = _display;

            connectAcceptBtn.Visible = _display;
            connectDisConnectBtn.Visible = _display;
            connectSelectBtn.Visible = _display;

            ConnectShowPswCbox.Visible = _display;
            ConnectChangePswCbox.Visible = _display;
            ConnectNewPswTbox.Visible = _display;
            ConnectNewPswShowCbox.Visible = _display;
            ConnectNewPawMarkLab.Visible = _display;
            ConnectNewPswLab.Visible = _display;
        }


        /// <summary>
        /// Writes the new type into the entry at once and switches the tab to match. For USB it
        /// rebuilds the ID list in the same way as RefreshConnectInfo.
        /// </summary>
        private void connectTypeCbox_SelectedIndexChanged(object sender, EventArgs e)
        {
            connectFace _connectFace = Get_Current_ConnectFace();
            if (_connectFace == null)
                return;

            if (connectTypeCbox.SelectedIndex == (int)connectType.TCP)
            {
                connectTabControl.SelectedIndex = 0;
                _connectFace.connectType = connectType.TCP;
            }
            else if (connectTypeCbox.SelectedIndex == (int)connectType.USB)
            {
                connectTabControl.SelectedIndex = 1;
                _connectFace.connectType = connectType.USB;

                ConnectDeviceIDCbox.SelectedIndexChanged -= ConnectDeviceIDCbox_SelectedIndexChanged;
                ConnectDeviceIDCbox.Items.Clear();
                //跳过 0 ，被USB占用 跳过 255，广播，不能使用
                for (int i = 1; i < 255; i++)
                {
                    ConnectDeviceIDCbox.Items.Add(i.ToString());
                }

                for (int i = 0; i < DLC_Main_Form.connectFace.Count; i++)
                {
                    if (DLC_Main_Form.connectFace[i].Index != _connectFace.Index)
                    {
                        ConnectDeviceIDCbox.Items.Remove(DLC_Main_Form.connectFace[i].Index.ToString());
                    }
                }

                ConnectDeviceIDCbox.Text = _connectFace.Index.ToString();
                ConnectDeviceIDCbox.SelectedIndexChanged += ConnectDeviceIDCbox_SelectedIndexChanged;
            }
        }

        /// <summary>
        /// On leaving, an empty name is replaced by the stored one; any other text is saved and
        /// copied to the tree node's caption.
        /// </summary>
        private void connectNameTb_Leave(object sender, EventArgs e)
        {
            connectFace c_selectFace = Get_Current_ConnectFace();
            if (c_selectFace == null)
                return;

            if (connectNameTb.Text == "")
            {
                Invoke(new MethodInvoker(() =>
                {
                    connectNameTb.Text = c_selectFace.Text;
                }));
            }
            else
            {
                c_selectFace.Text = connectNameTb.Text;
                Invoke(new MethodInvoker(() =>
                {
                    connectTreeView.SelectedNode.Text = c_selectFace.Text;
                }));
            }
        }

        /// <summary>
        /// Enter does the same as connectNameTb_Leave; other keys pass through unchanged.
        /// </summary>
        private void connectNameTb_KeyPress(object sender, KeyPressEventArgs e)
        {
            connectFace c_selectFace = Get_Current_ConnectFace();
            if (c_selectFace == null)
                return;

            if (e.KeyChar == '\r')
            {
                if (connectNameTb.Text == "")
                {
                    Invoke(new MethodInvoker(() =>
                    {
                        connectNameTb.Text = c_selectFace.Text;
                    }));
                }
                else
                {
                    c_selectFace.Text = connectNameTb.Text;
                    Invoke(new MethodInvoker(() =>
                    {
                        connectTreeView.SelectedNode.Text = c_selectFace.Text;
                    }));
                }
            }
        }

        /// <summary>
        /// Enter with fewer than six characters shows an error and swallows the key; otherwise the
        /// text becomes the entry's password. Spaces are swallowed, so a space cannot be typed into
        /// the password.
        /// </summary>
        private void connectAdminTb_KeyPress(object sender, KeyPressEventArgs e)
        {
            connectFace c_selectFace = Get_Current_ConnectFace();
            if (c_selectFace == null)
                return;

            if (e.KeyChar == '\r')
            {
                if (connectAdminTb.Text.Length < 6)
                {
                    MessageBox.Show(Resources.Err_LengthLess6);
                    e.Handled = true;
                }
                else
                {
                    if (connectAdminTb.Text == "")
                    {
                        Invoke(new MethodInvoker(() =>
                        {
                            connectAdminTb.Text = c_selectFace.Password;
                        }));
                    }
                    else
                    {
                        c_selectFace.Password = connectAdminTb.Text;
                    }
                }
            }
            else if (e.KeyChar == ' ')
            {
                e.Handled = true;
            }

        }

        /// <summary>
        /// Text shorter than six characters shows an error and is replaced by the stored password,
        /// so the entry keeps a password of at least six characters.
        /// </summary>
        private void connectAdminTb_Leave(object sender, EventArgs e)
        {
            connectFace c_selectFace = Get_Current_ConnectFace();
            if (c_selectFace == null)
                return;

            if (connectAdminTb.Text.Length < 6)
            {
                MessageBox.Show(Resources.Err_LengthLess6);
                Invoke(new MethodInvoker(() =>
                {
                    connectAdminTb.Text = c_selectFace.Password;
                }));
            }
            else if (connectAdminTb.Text == "")
            {
                Invoke(new MethodInvoker(() =>
                {
                    connectAdminTb.Text = c_selectFace.Password;
                }));
            }
            else
            {
                c_selectFace.Password = connectAdminTb.Text;
            }
        }

        private bool judgeIpAddrFormat(string ipAddr)
        {
            bool ret = true;

            Regex reg = new Regex(@"^[0-9]{1,3}.[0-9]{1,3}.[0-9]{1,3}.[0-9]{1,3}$");
            if (reg.IsMatch(ipAddr))
            {
                string[] values = ipAddr.Split('.');
                // Length minus one equal to 3 means the split produced exactly four parts.
                if (values.Length - 1 == 3)
                {
                    for (int i = 0; i < values.Length; i++)
                    {
                        if (Convert.ToInt32(values[i]) > 255)
                        {
                            ret = false;
                        }
                    }
                }
                else
                {
                    ret = false;
                }
            }
            else
            {
                ret = false;
            }

            return ret;
        }

        private void connectIPTb_Leave(object sender, EventArgs e)
        {
            connectFace c_selectFace = Get_Current_ConnectFace();
            if (c_selectFace == null)
                return;

            string ipValue = connectIPTb.Text;
            if (!judgeIpAddrFormat(ipValue))
            {
                Invoke(new MethodInvoker(() =>
                {
                    connectIPTb.Text = c_selectFace.IpAddr;
                }));
            }
            else
            {
                //剔除前置的0
                c_selectFace.IpAddr = Regex.Replace(connectIPTb.Text, "0*([0-9]+)", "${1}");
            }
        }
        /// <summary>
        /// Enter does the same as connectIPTb_Leave. The box keeps the typed text, leading zeros
        /// included, while the entry stores the stripped form.
        /// </summary>
        private void connectIPTb_KeyPress(object sender, KeyPressEventArgs e)
        {
            connectFace c_selectFace = Get_Current_ConnectFace();
            if (c_selectFace == null)
                return;

            if (e.KeyChar == '\r')
            {
                string ipValue = connectIPTb.Text;
                if (!judgeIpAddrFormat(ipValue))
                {
                    Invoke(new MethodInvoker(() =>
                    {
                        connectIPTb.Text = c_selectFace.IpAddr;
                    }));
                }
                else
                {
                    //剔除前置的0
                    c_selectFace.IpAddr = Regex.Replace(connectIPTb.Text, "0*([0-9]+)", "${1}");
                }
            }
        }

        private void connectPortTb_KeyPress(object sender, KeyPressEventArgs e)
        {
            connectFace c_selectFace = Get_Current_ConnectFace();
            if (c_selectFace == null)
                return;

            if (e.KeyChar == '\r')
            {
                int port = 0;
                try
                {
                    // Convert.ToUInt16 throws on non-digits and on values outside 0..65535, and
                    // the catch restores the stored port: "70000" and "-1" are reverted, "65000"
                    // is kept.
                    port = Convert.ToUInt16(connectPortTb.Text);
                }
                catch
                {
                    Invoke(new MethodInvoker(() =>
                    {
                        connectPortTb.Text = c_selectFace.IpPort.ToString();
                    }));
                    return;
                }

                // The value 0..65535 is widened to int and stored; 0 is accepted as well.
                c_selectFace.IpPort = port;
            }

        }

        /// <summary>
        /// Same rule as pressing Enter: "65536" or "abc" puts back the stored port, and "8080" is
        /// saved.
        /// </summary>
        private void connectPortTb_Leave(object sender, EventArgs e)
        {
            connectFace c_selectFace = Get_Current_ConnectFace();
            if (c_selectFace == null)
                return;


            int port = 0;
            try
            {
                port = Convert.ToUInt16(connectPortTb.Text);
            }
            catch
            {
                Invoke(new MethodInvoker(() =>
                {
                    connectPortTb.Text = c_selectFace.IpPort.ToString();
                }));
                return;
            }

            c_selectFace.IpPort = port;
        }

        #endregion

        #region 按键操作
        private void connectTreeAddBtn_Click(object sender, EventArgs e)
        {
            // The button is disabled while the handler runs and re-enabled on every exit path.
            connectTreeAddBtn.Enabled = false;
            // The list is limited to 200 entries; at 200 the Add is refused with a message.
            if (DLC_Main_Form.connectFace.Count >= 200)
            {
                connectTreeAddBtn.Enabled = true;
                MessageBox.Show(Resources.Err_OnlyAdd200);
                return;
            }

            DLC_Main_Form.connectFaceListInit();
            Invoke(new MethodInvoker(() =>
            {
                // Rebuilds the tree and selects its last node.
                RefreshTreeNode(true);
            }));

            connectTreeAddBtn.Enabled = true;
        }

        private void connectTreeDeleteBtn_Click(object sender, EventArgs e)
        {
            connectTreeDeleteBtn.Enabled = false;
            connectFace c_selectFace = Get_Current_ConnectFace();
            if (c_selectFace == null)
            {
                connectTreeDeleteBtn.Enabled = true;
                return;
            }

            // The entry whose data the main form currently holds (Bus[BusA].FaceIndex) cannot be
            // deleted.
            if (DLC_Main_Form.Bus[BusA].FaceIndex == c_selectFace.Index)
            {
                MessageBox.Show(Resources.Err_LoadParameter);
                connectTreeDeleteBtn.Enabled = true;
                return;
            }

            // The last remaining entry is never removed; with one entry the click does nothing
            // more, and RefreshTreeNode relies on at least one child node.
            if (DLC_Main_Form.connectFace.Count > 1)
            {
                DLC_Main_Form.connectFace.Remove(c_selectFace);
                Invoke(new MethodInvoker(() =>
                {
                    RefreshTreeNode(false);
                }));
            }

            connectTreeDeleteBtn.Enabled = true;
        }

        /// <summary>
        /// Copies the selected entry's connection settings into stateInfo_Connect, checks the
        /// optional new password, then starts the worker. The type-specific fields, IsConnect and
        /// ErrorTip are set before the password check, so a refused password still leaves them
        /// changed, but the worker does not start.
        /// </summary>
        private void connectAcceptBtn_Click(object sender, EventArgs e)
        {
            connectFace c_selectFace = Get_Current_ConnectFace();
            if (c_selectFace == null)
            {
                return;
            }

            if (c_selectFace.connectType == connectType.USB)
            {
                stateInfo_Connect.ConnectType = connectType.USB;
                stateInfo_Connect.Password = c_selectFace.Password;
                // The ID list only offers 1 to 254, so an index chosen there fits in a byte.
                stateInfo_Connect.DeviceID = (byte)c_selectFace.Index;
            }
            else if (c_selectFace.connectType == connectType.TCP)
            {
                stateInfo_Connect.ConnectType = connectType.TCP;
                stateInfo_Connect.Ip = c_selectFace.IpAddr;
                stateInfo_Connect.Port = c_selectFace.IpPort;
                stateInfo_Connect.Password = c_selectFace.Password;
            }

            stateInfo_Connect.IsConnect = true;
            stateInfo_Connect.ErrorTip = null;

            if (ConnectChangePswCbox.Checked)
            {
                if (ConnectNewPswTbox.Text == "" || ConnectNewPswTbox.Text == null)
                {
                    MessageBox.Show(Resources.Err_SecretNull);
                    return;
                }
            }


            // A new password shorter than six characters stops the connect. For example "abc12" is
            // refused and "abc123" is sent as NewPassword.
            if (ConnectChangePswCbox.Checked && ConnectNewPswTbox.Text.Length < 6)
            {
                MessageBox.Show(Resources.Err_LengthLess6);
                return;
            }
            else if (ConnectChangePswCbox.Checked && ConnectNewPswTbox.Text != "" && ConnectNewPswTbox.Text != null)
            {
                stateInfo_Connect.IsChangePassword = true;
                stateInfo_Connect.NewPassword = ConnectNewPswTbox.Text;
            }
            else
            {
                stateInfo_Connect.IsChangePassword = false;
                stateInfo_Connect.NewPassword = "";
            }

            // Disabling the whole split panel blocks further clicks, so RunWorkerAsync is not
            // called again while the worker is busy.
            connectSplit.Enabled = false;
            IsBackGroundProcess = true;
            backgroundWorker.RunWorkerAsync(stateInfo_Connect);
        }

        /// <summary>
        /// Loads the entry's data into the main form without connecting; the button's DialogResult
        /// is OK, so the dialog then closes with OK.
        /// </summary>
        private void connectSelectBtn_Click(object sender, EventArgs e)
        {
            connectFace c_selectFace = Get_Current_ConnectFace();
            if (c_selectFace == null)
                return;

            FaceValueToBusValue(c_selectFace);
        }

        private void ConnectDeviceIDCbox_SelectedIndexChanged(object sender, EventArgs e)
        {
            connectFace c_selectFace = Get_Current_ConnectFace();
            if (c_selectFace == null)
                return;

            int index = 0;
            try
            {
                // A value that does not convert leaves the entry unchanged.
                index = Convert.ToInt16(ConnectDeviceIDCbox.Text);
            }
            catch
            {
                return;
            }

            // If the edited entry is the one loaded into the main form, currentIndex follows its
            // new ID, so WndProc and RefreshConnectInfo still find it.
            if (currentIndex == c_selectFace.Index)
            {
                currentIndex = index;
            }

            c_selectFace.Index = index;
        }

        #endregion

        #region 界面和参数的转换
        /// <summary>
        /// bus数值赋值给所属界面
        /// </summary>
        private void busValueSaveToFace()
        {
            //获取设备未连接前的参数
            for (int i = 0; i < DLC_Main_Form.connectFace.Count; i++)
            {
                // Only the first entry whose Index equals Bus[BusA].FaceIndex takes the main
                // form's current objects and becomes currentIndex. If no entry matches, nothing is
                // stored and currentIndex keeps its value.
                if (DLC_Main_Form.Bus[BusA].FaceIndex == DLC_Main_Form.connectFace[i].Index)
                {
                    DLC_Main_Form.connectFace[i].bus = DLC_Main_Form.Bus;
                    DLC_Main_Form.connectFace[i].Relay = DLC_Main_Form.Relay;
                    DLC_Main_Form.connectFace[i].sequence_Events = DLC_Main_Form.sequence_Events;
                    DLC_Main_Form.connectFace[i].Time_list = DLC_Main_Form.Time_list;
                    DLC_Main_Form.connectFace[i].DLC_02 = DLC_Main_Form.DLC_02;
                    DLC_Main_Form.connectFace[i].Effect = DLC_Main_Form.Effect;
                    DLC_Main_Form.connectFace[i].rename_Save = DLC_Main_Form.rename_Save;
                    DLC_Main_Form.connectFace[i].Login_Instance = DLC_Main_Form.LoginDevice_List;
                    DLC_Main_Form.connectFace[i].CombinationOutp = DLC_Main_Form.Combination_Output_List;
                    DLC_Main_Form.connectFace[i].Hcl_List = DLC_Main_Form.HCL_List;
                    currentIndex = DLC_Main_Form.connectFace[i].Index;
                    break;
                }
            }
        }

        /// <summary>
        /// 界面转换为Bus数据
        /// </summary>
        /// <param name="_connectFace"></param>
        private void FaceValueToBusValue(connectFace _connectFace)
        {
            // Stamps the entry's caption and index into buses A and B, so a later
            // busValueSaveToFace finds this entry again. Then the entry's fields are assigned to
            // the main form, the reverse of busValueSaveToFace.
            _connectFace.bus[BusA].FaceText = _connectFace.Text;
            _connectFace.bus[BusB].FaceText = _connectFace.Text;

            _connectFace.bus[BusA].FaceIndex = _connectFace.Index;
            _connectFace.bus[BusB].FaceIndex = _connectFace.Index;

            DLC_Main_Form.Bus = _connectFace.bus;
            DLC_Main_Form.Relay = _connectFace.Relay;
            DLC_Main_Form.sequence_Events = _connectFace.sequence_Events;
            DLC_Main_Form.Time_list = _connectFace.Time_list;
            DLC_Main_Form.DLC_02 = _connectFace.DLC_02;
            DLC_Main_Form.Effect = _connectFace.Effect;
            DLC_Main_Form.rename_Save = _connectFace.rename_Save;
            DLC_Main_Form.LoginDevice_List = _connectFace.Login_Instance;
            DLC_Main_Form.Combination_Output_List = _connectFace.CombinationOutp;
            DLC_Main_Form.HCL_List = _connectFace.Hcl_List;
        }

        #endregion


        /// <summary>
        /// Refuses every close, Select included, while a worker run is in progress.
        /// </summary>
        private void ConnectFaceDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (IsBackGroundProcess)
            {
                e.Cancel = true;
            }
        }

        protected override void WndProc(ref System.Windows.Forms.Message msg)
        {
            // 0x112 is WM_SYSCOMMAND and 0xF060 is SC_CLOSE, sent when the title-bar close is
            // used. Before the window closes, the entry that was loaded when the dialog opened
            // (currentIndex) is made the main form's current data again.
            if (msg.Msg == 0x112 && (int)msg.WParam == 0xf060)
            {
                for (int i = 0; i < DLC_Main_Form.connectFace.Count; i++)
                {
                    if (currentIndex == DLC_Main_Form.connectFace[i].Index)
                    {
                        FaceValueToBusValue(DLC_Main_Form.connectFace[i]);
                        break;
                    }
                }
            }
            // The message goes on to the base handler after the restore, which then starts the
            // normal closing steps.
            base.WndProc(ref msg);
        }

        private void connectGetIpBtn_Click(object sender, EventArgs e)
        {
            connectGetIpBtn.Enabled = false;
            connectGetIpTb.Text = "";

            string hostName = Dns.GetHostName();
            string myIP = Dns.GetHostEntry(hostName).AddressList.FirstOrDefault(a => a.AddressFamily.ToString().Equals("InterNetwork")).ToString();
            var lastDotIndex = myIP.LastIndexOf('.');
            string addressPrefix;
            if (lastDotIndex != -1)
            {
                addressPrefix = myIP.Remove(lastDotIndex);

                Ping ping = new Ping();
                // The echo requests carry an empty payload.
                byte[] buf = Encoding.ASCII.GetBytes("");

                for (int i = 1; i <= 255; i++)
                {
                    string pingIP = addressPrefix + "." + i.ToString();
                    if (ping.Send(pingIP, 120, buf).Status == IPStatus.Success)
                    {
                        Invoke(new MethodInvoker(() =>
                        {
                            connectGetIpTb.Text = connectGetIpTb.Text + ", " + pingIP;
                        }));
                    }
                }
                ping.Dispose();
            }
            connectGetIpBtn.Enabled = true;
        }

        private void connectGetIpTb_TextChanged(object sender, EventArgs e)
        {

        }

        private void ConnectShowPswCbox_CheckedChanged(object sender, EventArgs e)
        {
            if (ConnectShowPswCbox.Checked)
            {
                // The null character turns masking off; '*' masks the text again.
                connectAdminTb.PasswordChar = '\0';
            }
            else
            {
                connectAdminTb.PasswordChar = '*';
            }
        }

        /// <summary>
        /// Fills stateInfo_Connect in the same way as Accept but with IsConnect false, so the
        /// completion handler takes its not-connected branch: it re-enables Accept and Select and
        /// clears IsConnect.
        /// </summary>
        private void connectDisConnectBtn_Click(object sender, EventArgs e)
        {
            connectFace c_selectFace = Get_Current_ConnectFace();
            if (c_selectFace == null)
            {
                return;
            }

            if (c_selectFace.connectType == connectType.USB)
            {
                stateInfo_Connect.ConnectType = connectType.USB;
                stateInfo_Connect.Password = c_selectFace.Password;
                stateInfo_Connect.DeviceID = (byte)c_selectFace.Index;
            }
            else if (c_selectFace.connectType == connectType.TCP)
            {
                stateInfo_Connect.ConnectType = connectType.TCP;
                stateInfo_Connect.Ip = c_selectFace.IpAddr;
                stateInfo_Connect.Port = c_selectFace.IpPort;
                stateInfo_Connect.Password = c_selectFace.Password;
            }

            stateInfo_Connect.IsConnect = false;
            stateInfo_Connect.ErrorTip = "";

            connectSplit.Enabled = false;
            IsBackGroundProcess = true;
            backgroundWorker.RunWorkerAsync(stateInfo_Connect);
        }

        /// <summary>
        /// Turns the new-password controls on or off. Unchecking also clears the text, so Accept
        /// cannot send a stale new password.
        /// </summary>
        private void ConnectChangePswCbox_CheckedChanged(object sender, EventArgs e)
        {
            if (ConnectChangePswCbox.Checked)
            {
                ConnectNewPswLab.Enabled = true;
                ConnectNewPswTbox.Enabled = true;
                ConnectNewPawMarkLab.Enabled = true;
                ConnectNewPswShowCbox.Enabled = true;

            }
            else
            {
                ConnectNewPswLab.Enabled = false;
                ConnectNewPswTbox.Enabled = false;
                ConnectNewPawMarkLab.Enabled = false;
                ConnectNewPswShowCbox.Enabled = false;
                ConnectNewPswTbox.Text = "";
            }
        }

        /// <summary>
        /// Only warns on leaving; the text is neither cleared nor kept from leaving, and Accept
        /// checks it again.
        /// </summary>
        private void ConnectNewPswTbox_Leave(object sender, EventArgs e)
        {
            if (ConnectNewPswTbox.Text == "")
            {
                MessageBox.Show(Resources.Err_SecretNull);
                return;
            }

            if (ConnectNewPswTbox.Text.Length < 6)
            {
                MessageBox.Show(Resources.Err_LengthLess6);
                return;
            }
        }

        /// <summary>
        /// Enter with fewer than six characters warns and swallows the key. Spaces are swallowed,
        /// and with ShortcutsEnabled false in the designer the clipboard shortcuts are off as well.
        /// </summary>
        private void ConnectNewPswTbox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                if (ConnectNewPswTbox.Text.Length < 6)
                {
                    MessageBox.Show(Resources.Err_LengthLess6);
                    e.Handled = true;
                    return;
                }

                if (ConnectNewPswTbox.Text == "")
                {
                    MessageBox.Show(Resources.Err_SecretNull);
                    e.Handled = true;
                }
            }
            else if (e.KeyChar == ' ')
            {
                e.Handled = true;
            }
        }

        private void ConnectNewPswShowCbox_CheckedChanged(object sender, EventArgs e)
        {
            if (ConnectNewPswShowCbox.Checked)
            {
                ConnectNewPswTbox.PasswordChar = '\0';
            }
            else
            {
                ConnectNewPswTbox.PasswordChar = '*';
            }
        }

        /// <summary>
        /// Handler for DLC_Main_Form.ConnectChangeEvevt. It stores the new state and, on the UI
        /// thread through Invoke, reruns AfterSelect for the current node so the buttons and locked
        /// fields match the new connection state. Invoke blocks the caller until that refresh has
        /// finished.
        /// </summary>
        public void Connect_Status(bool isConnected)
        {
            this.IsConnect = isConnected;
            Invoke(new MethodInvoker(() =>
            {
                connectTreeView_AfterSelect(null, null);
            }));
        }
    }
}
