/*
 * Installs the chat service to start automatically under LocalSystem and, during install, reserves
 * its HTTP listening address.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration.Install;
using System.Diagnostics;

namespace ChatServerService
{
    [RunInstaller(true)]
    public partial class ProjectInstaller : Installer
    {
        public ProjectInstaller()
        {
            InitializeComponent();
        }


        public override void  Install(System.Collections.IDictionary mySavedState)
{
 	        base.Install(mySavedState);



 	        try
            {

                // Grants SYSTEM the HTTP URL reservation on port 8080; a failure to start netsh is
                // ignored and the install goes on.
                System.Diagnostics.Process.Start("netsh", "http add urlacl url=http://+:8080/ChatServerService user=SYSTEM");
            }
            catch
            {

            }
}
    }
}
