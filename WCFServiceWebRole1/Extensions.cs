/*
 * Copies fields between table entities and the wire types; each method fills the object it extends
 * and returns it, so new X().ConvertToX(entity) works inside a LINQ Select.
 */
using Microsoft.WindowsAzure;
using Microsoft.WindowsAzure.StorageClient;
using ChatData;

namespace WCFServiceWebRole1
{
    public static class Extensions
    {
        /// <summary>
        /// Password is copied too, so any StoreRecord built here carries the stored password.
        /// </summary>
        public static StoreRecord ConvertToStoreRecord(this StoreRecord user, UsersDataModel item)
        {
            user.Ip = item.IP;
            user.Password = item.Password;
            user.Port = item.Port;
            user.Status = item.Status;
            user.Username = item.Username;
            return user;
        }

        public static UsersDataModel ConvertToUsersDataModel(this UsersDataModel user, StoreRecord item)
        {
            user.IP = item.Ip;
            user.Password = item.Password;
            user.Port = item.Port;
            user.Status = item.Status;
            user.Username = item.Username;
            return user;
        }

        /// <summary>
        /// Copies IP, Message, Time and UserName; the post keeps no other data from the entity.
        /// </summary>
        public static Post ConvertToPost(this Post post, StreamsDataModel item)
        {
            post.IP = item.IP;
            post.MessageContent = item.Message;
            post.Time = item.Time;
            post.User = item.UserName;
            return post;
        }

        /// <summary>
        /// Same mapping as ConvertToPost plus Origin, the sender of the message.
        /// </summary>
        public static DMPost ConvertToDMPost(this DMPost post, DMDataModel item)
        {
            post.IP = item.IP;
            post.MessageContent = item.Message;
            post.Origin = item.Origin;
            post.Time = item.Time;
            post.User = item.UserName;
            return post;
        }

    }
}
