/*
 * Hosts the ChatServer service with WCF until Enter is pressed, and aborts the host on a
 * CommunicationException while opening.
 */
using System;
using System.ServiceModel;

namespace ClientServerChat
{
    class Program
    {
        static void Main(string[] args)
        {
            ServiceHost host = new ServiceHost(typeof(ChatServer));

            try
            {
                host.Open();
                Console.WriteLine("Service is operating");
                // Blocks the main thread so that the open host keeps serving requests.
                Console.ReadLine();
            }
            catch (CommunicationException e)
            {
                Console.WriteLine("Communication exception: " + e.Message);
                host.Abort();
            }

        }
    }
}
