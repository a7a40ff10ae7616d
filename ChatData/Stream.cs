/*
 * Keeps posts in memory in one list: Add appends them, and both getters hand back the store's own
 * list rather than a copy, so callers see later additions.
 */
using System;
using System.IO;
using System.Collections.Generic;

namespace ChatData
{
    public class Post
    {
        public Post()
        {

        }
        public Post(String user, String IP, String message, DateTime time)
        {

        }
    }

    public class FilePost : Post
    {
        private FileStream file;
        public System.IO.FileStream getFile()
        {
            return file;
        }


    }


    public class MessagePost : Post
    {

    }

    public class StreamStore
    {
        List<Post> stream = new List<Post>();

        public List<Post> getStreamSince(DateTime time)
        {
            return stream;
        }

        public List<Post> getStream()
        {
            return stream;
        }

        public void Add(Post item)
        {

            // Appends in call order, so the list keeps posts in the order added; null and
            // duplicate posts are accepted.
            stream.Add(item);

        }
    }
}
