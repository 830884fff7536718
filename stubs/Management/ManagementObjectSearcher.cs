// Stand-in for WMI's System.Management, compiled in its place: Mono's ManagementObjectSearcher
// throws NotImplementedException, and Linux has no WMI. The only query the program makes is the
// board query ("Select * From Win32_BaseBoard"); it gives one board whose SerialNumber is this
// machine's identity from /etc/machine-id.
namespace System.Management
{
    public class ManagementObjectSearcher
    {
        private readonly string queryString;

        public ManagementObjectSearcher(string queryString)
        {
            this.queryString = queryString;
        }

        public ManagementObjectCollection Get()
        {
            ManagementObjectCollection ergebnis = new ManagementObjectCollection();
            if (queryString.IndexOf("Win32_BaseBoard", StringComparison.OrdinalIgnoreCase) >= 0)
            {
                ManagementObject board = new ManagementObject();
                board["SerialNumber"] = File.ReadAllText("/etc/machine-id").Trim();
                ergebnis.Add(board);
            }
            return ergebnis;
        }
    }

    public class ManagementObjectCollection : List<ManagementObject>
    {
    }

    public class ManagementObject
    {
        private readonly Dictionary<string, object> properties = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        public object this[string propertyName]
        {
            get { return properties[propertyName]; }
            set { properties[propertyName] = value; }
        }
    }
}
