namespace DLC02
{
    /// <summary>
    /// 试验类
    /// </summary>
    public class BackgroundStateInfo_TestInstance
    {
        /// <summary>
        /// Null until assigned; Instance_Lenth holds the count that is meant to be read from it.
        /// </summary>
        public byte[] Instance_num;//表示试验编号
        public byte Instance_Lenth;//表示试验数目
        /// <summary>
        /// Starts at 0xff until a newest test number is stored.
        /// </summary>
        public byte Instance_Newest = 0xff;//表示最新发生的试验号
        public string error_command = "";
    }
}
