/*
 * Base user control for one chat entry. It docks at the top of its parent and reports the time of
 * its wrapped entry through IGetTime. DMControlBase fixes the entry type to Server.DMPost.
 */
using System;
using ChatData;
using System.Windows.Forms;


namespace Client
{
    public class MessageBase<T> : UserControl, IGetTime where T : IGetTime, new()
    {
        string m_User;
        protected T myEntry;
        #region BindingProperties
        public string User { get => m_User; protected set => m_User = value; }
        #endregion
        #region ControlProperties
        protected bool alignright = false;
        #endregion
        protected MessageBase()
        {
            Dock = DockStyle.Top;
        }
        public DateTime getTime()
        {
            // When T is a class, myEntry stays null until a derived control assigns it, so this
            // call fails on null before then.
            return myEntry.getTime();
        }
    }

    public class DMControlBase : MessageBase<Server.DMPost>
    {
        public DMControlBase()
        {

        }
    }
}
