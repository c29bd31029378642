namespace Common.Params
{
    /// <summary>
    /// Runtime parameters of the program that uses this library, shared through Instance.
    /// </summary>
    public class ConstValue
    {
        public static ConstValue Instance = new ConstValue();

        /// <summary>
        /// Set by the program when it runs as the cabinet tool.
        /// </summary>
        public bool IsCabinetTool { get; set; }

        private ConstValue()
        { }
    }
}
