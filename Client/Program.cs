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
            theClient.Endpoint.Behaviors.Add(new CallerContextBehavior());
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            ClientBase mainform = new ClientBase(theClient);
            // A failed or cancelled login closes the form in its constructor: then the program ends.
            if (!mainform.IsDisposed)
                Application.Run(mainform);
            // Runs only after Application.Run returns, when the main form closes, so the form can
            // use the client throughout.
            theClient.Close();
            
        }

    }
}
