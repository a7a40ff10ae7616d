/*
 * Time-ordered list of stored file entries with lookups by GUID or by uploader. Each lookup scans
 * in list order and returns the first match, or null when nothing matches.
 */
using System.Collections.Generic;
using System.Linq;
using ChatData;

namespace ChatServerOptions
{
    public class FileStore : TimeStream<FilePost>
    {
        public FileStore()
        {

        }

        /// <summary>
        /// Lets HandleFileRequest return a single lookup result in the same type as the whole
        /// store; RequestFile then reads it as element 0.
        /// </summary>
        public FileStore(FilePost thepost)
        {
            this.Add(thepost);
        }



        public FilePost getByGUID(string GUID)
        {
            var query = from item in this
                        where item.GUID == GUID
                        select item;
            return query.FirstOrDefault();
        }

        public string pathByGUID(string GUID)
        {
            var query = from item in this
                        where item.GUID == GUID
                        select item.LocalFile;
            return query.FirstOrDefault();
        }

        public FilePost getByUser(string user)
        {
            var query = from item in this
                        where item.User == user
                        select item;

            return query.FirstOrDefault();
        }

    }
}
