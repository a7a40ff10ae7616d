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

        public FileStore(FilePost thepost)
        {
            this.Add(thepost);
        }



        public FilePost getByGUID(string GUID)
        {
            var query = from item in this
                        where item.GUID == GUID
                        select item;
            FilePost[] temparray = query.ToArray<FilePost>();
            return temparray[0];
        }

        public string pathByGUID(string GUID)
        {
            var query = from item in this
                        where item.GUID == GUID
                        select item.LocalFile;
            List<string> temp = query.ToList<string>();
            return temp[0];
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
