namespace HttpTrade.Zenvovel.ISSUE.Lib
{
    /// <summary>
    /// The protocol names that requests are sent under.
    /// </summary>
    public enum ProtocolName
    {
        position_query
    }
}
