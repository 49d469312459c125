// Stands in for System.Management (WMI) of the .NET Framework on Windows: the searcher, class,
// object, collection and exception types LorvoVex calls, with only the members it calls.
// The answers come from this machine: see WmiClasses.cs.
using System.Collections;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace System.Management
{
    public class ManagementException : SystemException
    {
        public ManagementException() { }
        public ManagementException(string message) : base(message) { }
    }

    public class ManagementBaseObject : IDisposable
    {
        private readonly Dictionary<string, object> properties;

        internal ManagementBaseObject(Dictionary<string, object> properties)
        {
            this.properties = properties;
        }

        // As in WMI: names are case-insensitive; a property the class does not have throws
        // "Not found"; one it has but this machine does not tell is null.
        public object this[string propertyName]
        {
            get
            {
                object value;
                if (propertyName == null || !properties.TryGetValue(propertyName, out value))
                    throw new ManagementException("Not found");
                return value;
            }
        }

        /// <summary>
        /// This Dispose is empty, unlike the library's, which releases the WMI object it wraps; the
        /// searcher, collection and enumerator below have the same empty Dispose.
        /// </summary>
        public void Dispose() { }
    }

    public class ManagementObject : ManagementBaseObject
    {
        internal ManagementObject(Dictionary<string, object> properties) : base(properties) { }
    }

    public class ManagementClass : ManagementObject
    {
        private readonly string scope;
        private readonly string className;

        // "Win32_StartupCommand", "root\cimv2:Win32_StartupCommand" or "\\.\root\cimv2:Win32_..."
        public ManagementClass(string path)
            : base(new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase))
        {
            path = path ?? "";
            int colon = path.LastIndexOf(':');
            scope = colon < 0 ? WmiClasses.DefaultScope : path.Substring(0, colon);
            className = path.Substring(colon + 1).Trim();
        }

        public ManagementObjectCollection GetInstances()
        {
            return new ManagementObjectCollection(WmiClasses.Instances(scope, className, null));
        }
    }

    public class ManagementObjectSearcher : IDisposable
    {
        private static readonly Regex Select = new Regex(
            @"^\s*SELECT\s+(?<props>.+?)\s+FROM\s+(?<cls>\w+)\s*(?<rest>.*)$",
            RegexOptions.IgnoreCase | RegexOptions.Singleline);

        private readonly string scope;
        private readonly string query;

        public ManagementObjectSearcher(string queryString) : this(WmiClasses.DefaultScope, queryString) { }

        public ManagementObjectSearcher(string scope, string queryString)
        {
            this.scope = scope;
            query = queryString;
        }

        // "SELECT * FROM class" or "SELECT a, b FROM class". No caller filters with WHERE.
        public ManagementObjectCollection Get()
        {
            Match m = Select.Match(query ?? "");
            // Any text after the class name, including a WHERE clause, throws "Invalid query"
            // here, whereas WMI accepts WQL WHERE filters.
            if (!m.Success || m.Groups["rest"].Value.Trim().Length > 0)
                throw new ManagementException("Invalid query");
            string props = m.Groups["props"].Value.Trim();
            string[] selected = null;
            if (props != "*")
            {
                selected = props.Split(',');
                for (int i = 0; i < selected.Length; i++)
                    selected[i] = selected[i].Trim();
            }
            return new ManagementObjectCollection(WmiClasses.Instances(scope, m.Groups["cls"].Value, selected));
        }

        public void Dispose() { }
    }

    public class ManagementObjectCollection : IEnumerable, IDisposable
    {
        private readonly List<ManagementObject> items;

        internal ManagementObjectCollection(List<ManagementObject> items)
        {
            this.items = items;
        }

        public int Count
        {
            get { return items.Count; }
        }

        public ManagementObjectEnumerator GetEnumerator()
        {
            return new ManagementObjectEnumerator(items);
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public void Dispose() { }

        public class ManagementObjectEnumerator : IEnumerator, IDisposable
        {
            private readonly List<ManagementObject> items;
            private int index = -1;

            internal ManagementObjectEnumerator(List<ManagementObject> items)
            {
                this.items = items;
            }

            public ManagementBaseObject Current
            {
                get
                {
                    if (index < 0 || index >= items.Count)
                        throw new InvalidOperationException();
                    return items[index];
                }
            }

            object IEnumerator.Current
            {
                get { return Current; }
            }

            public bool MoveNext()
            {
                if (index < items.Count)
                    index++;
                return index < items.Count;
            }

            public void Reset()
            {
                index = -1;
            }

            public void Dispose() { }
        }
    }
}
