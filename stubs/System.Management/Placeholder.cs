// PLACEHOLDER (phase 0): replaced by the WMI stand-in.
namespace System.Management
{
    public class ManagementObject { public object this[string n] { get { return ""; } } }
    public class ManagementObjectCollection : System.Collections.Generic.List<ManagementObject> { }
    public class ManagementClass { public ManagementClass(string s) { } public ManagementObjectCollection GetInstances() { return new ManagementObjectCollection(); } }
}
