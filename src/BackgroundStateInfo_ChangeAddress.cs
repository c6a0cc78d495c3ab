/*
 * Holds one address change on a bus: the current and new address, the bus index, an exchange flag
 * that starts true, and error text.
 */
namespace DLC02
{
    /// <summary>
    /// 地址类
    /// </summary>
    public class BackgroundStateInfo_ChangeAddress
    {
        /// <summary>
        /// 当前地址
        /// </summary>
        public byte CurrentAddr;
        public byte NewAddress;
        public byte BusIndex;
        public bool IsExchange = true;
        public string error_command = "";
    }
}
