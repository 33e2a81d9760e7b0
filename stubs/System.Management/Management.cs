// Stand-in for WMI (System.Management) off Windows: only the members that MainFun calls.
// Win32_UserAccount is answered from the file "accounts" in the working directory, which the
// cmd.exe stand-in writes for "net user NAME /active:yes|no" (one NAME=yes|no line a name).
// SystemRestore's CreateRestorePoint and Enable append their parameters to "restore-points" there.
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;

namespace System.Management
{
    public class ManagementBaseObject
    {
        private readonly Dictionary<string, object> properties = new Dictionary<string, object>();

        /// <summary>
        /// This getter throws KeyNotFoundException for a name that was never set, whereas the real
        /// ManagementBaseObject throws a ManagementException for an unknown property.
        /// </summary>
        public object this[string propertyName]
        {
            get { return properties[propertyName]; }
            set { properties[propertyName] = value; }
        }
    }

    public class ManagementObjectCollection : IDisposable
    {
        private readonly List<ManagementBaseObject> objects;

        internal ManagementObjectCollection(List<ManagementBaseObject> objects)
        {
            this.objects = objects;
        }

        public IEnumerator<ManagementBaseObject> GetEnumerator()
        {
            return objects.GetEnumerator();
        }

        public void Dispose()
        {
        }
    }

    public class ManagementObjectSearcher : IDisposable
    {
        private readonly string query;

        public ManagementObjectSearcher(string queryString)
        {
            query = queryString;
        }

        // Answers "SELECT * FROM Win32_UserAccount WHERE Name='X'": one object for a recorded name.
        public ManagementObjectCollection Get()
        {
            List<ManagementBaseObject> found = new List<ManagementBaseObject>();
            Match match = Regex.Match(query, @"FROM\s+Win32_UserAccount\s+WHERE\s+Name\s*=\s*'((?:[^'\\]|\\.)*)'", RegexOptions.IgnoreCase);
            if (match.Success && File.Exists("accounts"))
            {
                string name = Regex.Replace(match.Groups[1].Value, @"\\(.)", "$1");
                foreach (string line in File.ReadAllLines("accounts"))
                {
                    int equals = line.IndexOf('=');
                    if (equals > 0 && string.Equals(line.Substring(0, equals), name, StringComparison.OrdinalIgnoreCase))
                    {
                        ManagementBaseObject account = new ManagementBaseObject();
                        account["Disabled"] = line.Substring(equals + 1) == "no";
                        found.Add(account);
                        break;
                    }
                }
            }
            return new ManagementObjectCollection(found);
        }

        public void Dispose()
        {
        }
    }

    public class ManagementScope
    {
        /// <summary>
        /// The path is ignored here; the real ManagementScope keeps it and connects to that
        /// namespace.
        /// </summary>
        public ManagementScope(string path)
        {
        }
    }

    public class ManagementPath
    {
        public ManagementPath(string path)
        {
        }
    }

    public class ObjectGetOptions
    {
    }

    public class ManagementClass
    {
        public ManagementClass(ManagementScope scope, ManagementPath path, ObjectGetOptions options)
        {
        }

        /// <summary>
        /// This returns an empty object whatever the method name, whereas the real class returns an
        /// object holding the method's declared in-parameters.
        /// </summary>
        public ManagementBaseObject GetMethodParameters(string methodName)
        {
            return new ManagementBaseObject();
        }

        public ManagementBaseObject InvokeMethod(string methodName, ManagementBaseObject inParameters, object options)
        {
            switch (methodName)
            {
                case "CreateRestorePoint":
                    File.AppendAllText("restore-points", inParameters["Description"] + "\t" + inParameters["RestorePointType"] + "\t" + inParameters["EventType"] + Environment.NewLine);
                    break;
                case "Enable":
                    File.AppendAllText("restore-points", "Enable\t" + inParameters["Drive"] + Environment.NewLine);
                    break;
                default:
                    throw new NotSupportedException(methodName);
            }
            return new ManagementBaseObject();
        }
    }
}
