/*
 * Filters stored direct messages by user, optionally also by time, into new stores, leaving this
 * one unchanged.
 */
using System;
using System.Linq;
using ChatData;

namespace ChatServerOptions
{
    public class DMStore : TimeStream<DMPost>
    {
        public DMStore getUserStream(string user)
        {
            DMStore output = new DMStore();
            output.AddRange(this.Where(dm => dm.User == user));
            return output;
        }

        public DMStore getUserStreamSince(string user, DateTime time)
        {
            DMStore output = new DMStore();
            // Keeps only that user's messages strictly later than the given time.
            output.AddRange(getUserStream(user).getStreamSince(time));
            return output;
        }
    }
}
