// Stand-in for WMI's System.Management (Mono's throws NotImplementedException). Only the members
// that Utils.HardwareInfo calls. "SELECT ... FROM Win32_Processor" and "... FROM
// Win32_VideoController" are answered from the machine file (see MachineFile.cs): its CPU lines
// and its GpuNvidia / GpuAti lines, with Name from the line's name and any other property from
// the line's "Key=value" items.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace System.Management
{
    public class ManagementObjectSearcher
    {
        private readonly string className;

        public ManagementObjectSearcher(string queryString)
        {
            string[] words = queryString.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            int from = Array.FindIndex(words, w => w.Equals("FROM", StringComparison.OrdinalIgnoreCase));
            className = words[from + 1];
        }

        public ManagementObjectCollection Get()
        {
            string[] types = className.Equals("Win32_Processor", StringComparison.OrdinalIgnoreCase) ? new[] { "CPU" }
                : className.Equals("Win32_VideoController", StringComparison.OrdinalIgnoreCase) ? new[] { "GpuNvidia", "GpuAti" }
                : new string[0];
            return new ManagementObjectCollection(MachineFile.Read().Where(f => types.Contains(f[0])).Select(f => new ManagementObject(f)).ToList());
        }
    }

    public class ManagementObjectCollection : IEnumerable
    {
        private readonly List<ManagementObject> objects;

        internal ManagementObjectCollection(List<ManagementObject> objects)
        {
            this.objects = objects;
        }

        public IEnumerator GetEnumerator()
        {
            return objects.GetEnumerator();
        }
    }

    public class ManagementObject
    {
        private readonly string[] fields;

        internal ManagementObject(string[] fields)
        {
            this.fields = fields;
        }

        public object this[string propertyName]
        {
            get { return propertyName == "Name" ? (fields.Length > 1 ? fields[1] : null) : MachineFile.Property(fields, propertyName); }
        }
    }
}
