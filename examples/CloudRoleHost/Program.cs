// Does Azure's part for the cloud role (Azure can't be had here): starts the role, then serves
// its chat and admin services on loopback until the process is stopped.
using System;
using System.ServiceModel;
using System.Threading;
using WCFServiceWebRole1;

class Program
{
    static void Main()
    {
        new WebRole().OnStart();
        ServiceHost chat = new ServiceHost(typeof(ChatServer));
        ServiceHost admin = new ServiceHost(typeof(AdminService));
        chat.Open();
        admin.Open();
        Console.WriteLine("Cloud role: chat at {0}, admin at {1}", chat.BaseAddresses[0], admin.BaseAddresses[0]);
        Thread.Sleep(Timeout.Infinite);
    }
}
