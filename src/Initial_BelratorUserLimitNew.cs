namespace WELRENIX
{
    /// <summary>
    /// The user-limit setting of each version: 12.0 adds no test account, 13.0 does.
    /// </summary>
    internal enum Initial_BelratorUserLimitNew
    {
        debug_12_0,
        debug_13_0
    }
}
