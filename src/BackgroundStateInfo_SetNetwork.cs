/*
 * Holds an IP write request: the operation and address modes, plus four-byte IP, gateway and
 * subnet mask arrays that start zero-filled.
 */
namespace DLC02
{
    /// <summary>
    /// 用于写IP模式类
    /// </summary>
    public class BackgroundStateInfo_SetNetwork
    {
        public ipOperationMode ipOperationMode;
        public ipAdressMode_Flag ipAdressMode_Flag;//采用类
        public byte[] IPaddr = new byte[4];//目标IP
        public byte[] Gateway = new byte[4];//网关
        public byte[] SubnetMask = new byte[4];//子网掩码
    }
}
