/*
 * In-memory list of FilePost items with lookups by GUID and by user; each lookup scans the whole
 * collection in order and takes the first match, or null when nothing matches.
 */
using System.Linq;
using System.Security.Authentication;
using ChatData;

namespace WCFServiceWebRole1
{
    public class FileStore : TimeStream<FilePost>
    {
        public FileStore()
            : base()
        {
        }

        /// <summary>
        /// Starts the store holding the single given post.
        /// </summary>
        public FileStore(FilePost thepost)
        {
            this.Add(thepost);
        }

        public FilePost getByGUID(string GUID)
        {
            var item = from c in this
                       where c.GUID == GUID
                       select c;
            return item.FirstOrDefault();
        }

        public string pathByGUID(string GUID)
        {
            var item = from c in this
                       where c.GUID == GUID
                       select c;

            // Yields the LocalFile of the first post with that GUID, or null when none has it.
            return item.Select((ch) => ch.LocalFile).FirstOrDefault();
        }

        public FilePost getByUser(string user)
        {
            var item = from c in this
                       where c.User == user
                       select c;
            return item.FirstOrDefault();
        }
    }
}
