/*
 * Wire form of a direct message: a Post plus the sender in Origin, filled by ConvertToDMPost.
 */
using System.Runtime.Serialization;

namespace WCFServiceWebRole1
{
    [DataContract]
    public class DMPost : Post
    {
        private string Orig;

        [DataMember]
        public string Origin
        {
            get
            {
                return this.Orig;
            }

            set
            {
                this.Orig = value;
            }
        }
    }
}
