// Stand-in for the Azure SDK 1.x service runtime and diagnostics (not served by NuGet): the host
// that starts a role and tells it of configuration changes is Azure itself, which can't be had
// here; these let the role's code run in a host of its own.
using System;
using System.Collections.ObjectModel;

namespace Microsoft.WindowsAzure.ServiceRuntime
{
    public abstract class RoleEntryPoint
    {
        public virtual bool OnStart()
        {
            return true;
        }
    }

    public abstract class RoleEnvironmentChange { }

    public class RoleEnvironmentConfigurationSettingChange : RoleEnvironmentChange { }

    public class RoleEnvironmentChangingEventArgs : EventArgs
    {
        public ReadOnlyCollection<RoleEnvironmentChange> Changes { get; set; }
        public bool Cancel { get; set; }
    }

    public static class RoleEnvironment
    {
        // Raised by Azure before a configuration change; no host raises it here.
        public static event EventHandler<RoleEnvironmentChangingEventArgs> Changing;
    }
}

namespace Microsoft.WindowsAzure.Diagnostics
{
    public class DiagnosticMonitor
    {
        // Azure's diagnostics agent collects the role's logs; there is none here.
        public static DiagnosticMonitor Start(string diagnosticsStorageAccountConfigurationSettingName)
        {
            return new DiagnosticMonitor();
        }
    }
}
