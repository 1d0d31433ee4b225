// Stand-in for System.Management (WMI), which Mono does not implement: there it throws
// NotImplementedException. It holds only what ImportWizard.getmacs() calls, and answers
// "Win32_NetworkAdapterConfiguration" from this machine's network interfaces.
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;

namespace System.Management
{
    public class ManagementClass
    {
        private readonly string path;

        public ManagementClass(string path)
        {
            this.path = path;
        }

        public IEnumerable<ManagementObject> GetInstances()
        {
            if (this.path != "Win32_NetworkAdapterConfiguration")
            {
                throw new NotSupportedException(this.path);
            }
            foreach (NetworkInterface adapter in NetworkInterface.GetAllNetworkInterfaces())
            {
                byte[] mac = adapter.GetPhysicalAddress().GetAddressBytes();
                Dictionary<string, object> properties = new Dictionary<string, object>();
                // IPEnabled here means the interface is up and has a unicast address, whereas WMI
                // reports whether TCP/IP is bound and enabled on the adapter.
                properties["IPEnabled"] = adapter.OperationalStatus == OperationalStatus.Up && adapter.GetIPProperties().UnicastAddresses.Count > 0;
                properties["MACAddress"] = mac.Any(b => b != 0) ? string.Join(":", mac.Select(b => b.ToString("X2"))) : null;
                yield return new ManagementObject(properties);
            }
        }
    }

    public class ManagementObject
    {
        private readonly Dictionary<string, object> properties;

        internal ManagementObject(Dictionary<string, object> properties)
        {
            this.properties = properties;
        }

        public object this[string propertyName]
        {
            get { return this.properties[propertyName]; }
        }
    }
}
