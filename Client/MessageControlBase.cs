using Server;

namespace Client
{
    /// <summary>
    /// Defines which client the control will be communicating to
    /// </summary>
    public class MessageControlBase : MessageBase<Server.Post> { }
}
