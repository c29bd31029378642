namespace Common.Log
{
    /// <summary>
    /// One log message.
    /// </summary>
    public class MsgInfo
    {
        public string Content { get; set; }
    }
}
