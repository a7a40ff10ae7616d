/*
 * Data contract for a shared file and also the entry kept in FileStore. Stored entries carry the
 * full server path in LocalFile and no bytes, while the copy RequestFile returns carries the
 * reversed bytes in File and only the file name in LocalFile.
 */
using System;
using System.Runtime.Serialization;
using ChatData;

namespace ChatServerOptions
{
    [DataContract]
    public class FilePost : IGetTime
    {
        DateTime mytime;
        byte[] fileData;
        string guid;
        string user;
        string localFile;
       [DataMember]
        public byte[] File
        {
            get { return fileData; }
            set { fileData = value; }
        }
       [DataMember]
        public string GUID
        {
            get { return guid; }
            set { guid = value; }
        }
       [DataMember]
        public string User
        {
            get { return user; }
            set { user = value; }
        }
        [DataMember]
        public string LocalFile
        {
            get { return localFile; }
            set { localFile = value; }
        }

       [DataMember]
        public DateTime Time
        {
            get { return mytime; }
            set { mytime = value; }

        }
        DateTime IGetTime.getTime()
        {
            return mytime;
        }
    }
}
