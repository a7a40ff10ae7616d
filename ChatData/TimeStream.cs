using System;
using System.Collections.Generic;

namespace ChatData
{
    /// <summary>
    /// A list of timed items that can give the part of itself later than a given time.
    /// </summary>
    public class TimeStream<T> : List<T> where T : IGetTime
    {
        public TimeStream<T> getStreamSince(DateTime time)
        {
            TimeStream<T> output = new TimeStream<T>();
            output.AddRange(FindAll(item => item.getTime() > time));
            return output;
        }
    }
}
