namespace FrameWork.GlobalCommon.CommonConst
{
    /// <summary>
    /// Which source granted the current rights.
    /// </summary>
    public enum AuthorizingType
    {
        Unknown,
        Dog,
        License
    }
}
