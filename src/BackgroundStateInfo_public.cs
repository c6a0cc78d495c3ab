namespace DLC02
{
    /// <summary>
    /// 搜所器件类
    /// </summary>
    public class BackgroundStateInfo_public
    {
        /// <summary>
        /// Starts empty rather than null, so it can be read before anything is written.
        /// </summary>
        public string str = "";
    }
}
