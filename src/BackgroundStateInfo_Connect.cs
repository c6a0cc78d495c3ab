namespace DLC02
{
    /// <summary>
    /// 连接类
    /// </summary>
    public class  BackgroundStateInfo_Connect
    {
        public string Ip;//以太网的IP
        public int Port;//以太网的端口
        public string Password;//以太网连接密码
        public bool IsConnect;//是否连接
        public bool IsChangePassword;//是否修改密码
        public string NewPassword;//新密码
        /// <summary>
        /// Defaults to USB, and the Ethernet fields below stay null until set.
        /// </summary>
        public connectType ConnectType = connectType.USB;//连接方式
        public byte DeviceID;//设备ID号
        public string ErrorTip = "";

    }
}
