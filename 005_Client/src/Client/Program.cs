using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using ChatData;
using Server;


namespace Client
{
    static class Program
    {
        /// <summary>
        /// Main function, we create the service client and start the main GUI.
        /// </summary>
        [STAThread]
        static void Main()
        {

            ChatServerClient theClient = new ChatServerClient();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new ClientBase(theClient));
            // Runs only after Application.Run returns, when the main form closes, so the form can
            // use the client throughout.
            theClient.Close();
            
        }

    }
}
