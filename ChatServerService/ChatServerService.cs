using System;
using System.ComponentModel;
using System.ServiceProcess;
using System.ServiceModel;
using ChatServerOptions;
using System.Security.Permissions;
using System.IO;
using System.Security;

namespace ChatServerService
{
    public class ChatServerService : ServiceBase
    {
        TheServer theserver = new TheServer();
        ChatServer myserver = new ChatServer();



        ServiceHost myHost;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public ChatServerService()
        {
            InitializeComponent();
        }



        // Not an OnStart overload: mono-service finds OnStart by name, and two make it ambiguous.
        public void Start()
        {
            OnStart(new string[1]);
        }

        protected override void OnStart(string[] args)
        {
           
            checkfiles();

            myserver.Server = theserver;
            myHost = new ServiceHost(myserver);
            
            try
            {
                //Open the ServiceHostBase to create listeners and start 
                //listening for messages.
                myHost.Open();


            }
            catch (CommunicationException ce)
            {
                Console.WriteLine("Communication exception: {0}", ce.Message);
                myHost.Abort();
                throw;

            }
        }

        protected override void OnStop()
        {
            myHost.Close();
        }

        static void checkfiles()
        {

            string baselocation = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData), "Chatserver");

            //Assert permission to write in our folder
            FileIOPermission permission = new FileIOPermission(FileIOPermissionAccess.Write, baselocation);
            permission.Assert();

            //Make sure our base exists, if it doesn't create it
            if (!Directory.Exists(baselocation))
            {
                Console.WriteLine("Creating Temproray Application Files Directory at: " + baselocation);
                Directory.CreateDirectory(baselocation);
            }

            //Then create the settings file if it doesn't exist
            baselocation = Path.Combine(baselocation, "settings.xml");
            if (!File.Exists(baselocation))
            {
                Console.WriteLine("Creating Temproray at: " + baselocation);
                File.Create(baselocation).Dispose();
            }

            //Revert the security check permission
            SecurityPermission.RevertAssert();



        }


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ServiceName = "Service1";
        }

        #endregion
    }
}
