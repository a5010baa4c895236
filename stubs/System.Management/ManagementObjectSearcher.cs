// Stand-in for WMI (System.Management), which Mono does not implement. It knows one WMI
// class, Win32_USBHub, and one hub: the INLINE 6 adapter, present while the environment
// variable INLINE6_BUS_LOG names an existing file (the stand-in adapter's bus, see
// stubs/rp1210). Only the members that the trace viewer calls are here.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;

namespace System.Management
{
    public class ManagementObjectSearcher : IDisposable
    {
        private readonly String m_strQuery;

        public ManagementObjectSearcher(String queryString)
        {
            m_strQuery = queryString;
        }

        public ManagementObjectCollection Get()
        {
            List<ManagementBaseObject> found = new List<ManagementBaseObject>();
            String strBusLog = Environment.GetEnvironmentVariable("INLINE6_BUS_LOG");
            if (m_strQuery.IndexOf("Win32_USBHub", StringComparison.OrdinalIgnoreCase) >= 0
                && !String.IsNullOrEmpty(strBusLog) && File.Exists(strBusLog))
            {
                ManagementBaseObject hub = new ManagementBaseObject();
                hub.Properties["Description"] = "TORLALOR Inline 6";
                found.Add(hub);
            }
            return new ManagementObjectCollection(found);
        }

        public void Dispose()
        {
        }
    }

    public class ManagementObjectCollection : ReadOnlyCollection<ManagementBaseObject>
    {
        internal ManagementObjectCollection(IList<ManagementBaseObject> objects) : base(objects)
        {
        }
    }

    public class ManagementBaseObject
    {
        internal readonly Dictionary<String, Object> Properties = new Dictionary<String, Object>();

        public Object GetPropertyValue(String propertyName)
        {
            return Properties[propertyName];
        }
    }
}
