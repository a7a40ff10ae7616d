/*
 * Holds direct messages in memory as a TimeStream of DMPost and answers per-user queries by
 * filtering itself with LINQ. Filtered results are copied into new DMStore objects, so callers get
 * a separate collection rather than a view of this one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

using ChatData;

namespace  WCFServiceWebRole1
{
    public class DMStore : TimeStream<DMPost>
    {

        public DMStore()
        { }

        public DMStore(List<DMPost> newdata)
        {
            // Items are added one at a time through Add, in list order.
            foreach (DMPost item in newdata)
            {
                Add(item);


            }
        }

        public Post getByUser(string user)
        {

            IEnumerable<DMPost> items = from item in this where item.User == user select item;

            // Returns the first message whose User matches, typed as Post; null when none match.
            return items.FirstOrDefault();

        }

        public DMStore getUserStream(string user)
        {
            IEnumerable<DMPost> theresult = from dm in this where dm.User == user select dm;

            return new DMStore(theresult.ToList());
        }

        public DMStore getUserStreamSince(string user, DateTime time)
        {

            IEnumerable<DMPost> theresult = from dm in this
                                                  where dm.User == user
                                                  where dm.Time > time
                                                  select dm;

            return new DMStore(theresult.ToList());
        }
    }
}
