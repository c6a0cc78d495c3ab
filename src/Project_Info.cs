namespace DLC02
{
    /// <summary>
    /// The open project's own settings; secretStr is its password, "" when none is set.
    /// </summary>
    public class Project_Info
    {
        public string secretStr = "";
    }
}
