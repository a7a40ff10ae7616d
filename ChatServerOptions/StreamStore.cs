/*
 * Time-ordered list of public posts with per-user queries. getByUser returns the first post by
 * that user or null, and getUserStream copies all of that user's posts, in list order, into a new
 * store.
 */
using System.Collections.Generic;
using System.Linq;
using ChatData;

namespace ChatServerOptions
{
    public class StreamStore : TimeStream<Post>
    {
        public Post getByUser(string user)
        {
            var query = from item in this
                        where item.User == user
                        select item;

            return query.FirstOrDefault();
        }

        public StreamStore getUserStream(string user)
        {
            var query = from item in this
                        where item.User == user
                        select item;

            StreamStore output = new StreamStore();
            output.AddRange(query);
            return output;
        }
    }
}
