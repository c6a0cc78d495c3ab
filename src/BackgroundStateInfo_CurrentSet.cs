/*
 * Holds a current level request; address starts at 0xff and BusId at 1.
 */
namespace DLC02
{
    /// <summary>
    /// 电池电流类
    /// </summary>
    public class BackgroundStateInfo_CurrentSet
    {
        public float currentLevel;
        public byte address = 0xff;
        public byte BusId = 1;
    }
}
