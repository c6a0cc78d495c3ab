/*
 * Holds a summer operation mode and an eleven-byte, zero-filled date and time buffer.
 */
namespace DLC02
{
    /// <summary>
    /// 节能模式
    /// </summary>
    public class BackgroundStateInfo_Summer
    {
        public summerOperationMode operationMode;
        public byte[] SummerDataTime = new byte[11];
    }
}
