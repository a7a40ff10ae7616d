/*
 * Entry point that hands a single ChatServerService to the Windows service control manager through
 * ServiceBase.Run, which blocks until the service stops.
 */
using System.ServiceProcess;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.ServiceModel.Channels;
using ChatServerOptions;

namespace ChatServerService
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        static void Main()
        {
            ServiceBase[] ServicesToRun;
            ServicesToRun = new ServiceBase[] 
			{ 
				new ChatServerService() 
			};
            ServiceBase.Run(ServicesToRun);
        }
    }
}
