/*
 * Names the kinds of chat events and holds name/value pairs read from streams.
 */
using ChatData;

namespace Client
{
    public enum EventType
    {
        Open,
        Reply,
        Forward,
        Save,
        Status,
    };

    #region Args

    /// <summary>
    /// Process.Message fills one entry for each call.
    /// </summary>
    public class ReturnArgs : System.Collections.Generic.Dictionary<string, string>
    { }

    #endregion Args
}
