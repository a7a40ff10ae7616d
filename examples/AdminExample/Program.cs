// Manages the cloud role's users through ClientServerCloudOptions' IAdminService contract:
// adds each user:password given, edits the first one's port, gets it back and lists them all.
//   mono AdminExample.exe [http://localhost:8000/AdminService] ann:secret bob:secret
using System;
using System.Linq;
using System.ServiceModel;
using ChatData;
using WCFServiceWebRole1;

class Program
{
    static void Main(string[] args)
    {
        string address = args.Length > 0 && args[0].StartsWith("http") ? args[0] : "http://localhost:8000/AdminService";
        IAdminService admin = new ChannelFactory<IAdminService>(new BasicHttpBinding(), address).CreateChannel();
        string[] users = args.Where(arg => !arg.StartsWith("http")).ToArray();
        foreach (string user in users)
        {
            string[] parts = user.Split(':');
            // The password is stored the way the client sends it.
            admin.addUser(new StoreRecord { Username = parts[0], Password = Utils.EncodePasswordToBase64(parts[1]), Ip = Utils.GetLocalIPAddress(), Port = 7000, Status = "" });
            Console.WriteLine("added " + parts[0]);
        }
        if (users.Length > 0)
        {
            StoreRecord first = admin.getUser(users[0].Split(':')[0]);
            first.Port = 7001;
            admin.editUser(first);
            first = admin.getUser(first.Username);
            Console.WriteLine("edited {0}: port {1}, password {2}", first.Username, first.Port, first.Password);
        }
        foreach (StoreRecord user in admin.getAllUsers())
            Console.WriteLine("{0} {1}:{2} {3}", user.Username, user.Ip, user.Port, user.Password);
    }
}
