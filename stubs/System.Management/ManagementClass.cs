// Stand-in for WMI (System.Management) on this machine: Mono's System.Management throws
// NotImplementedException. It holds only what the program calls to read its drive serial:
// ManagementClass("Win32_LogicalDisk").GetInstances(), and each ManagementObject's ToString()
// (the WMI object path) and ["VolumeSerialNumber"]. Linux has one root, so the one logical disk
// is the filesystem mounted at "/"; its serial is that filesystem's UUID (from
// /dev/disk/by-uuid), or this machine's id (/etc/machine-id) when the filesystem has none.
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace System.Management
{
    public class ManagementClass
    {
        readonly string className;

        public ManagementClass(string path)
        {
            className = path;
        }

        public ManagementObjectCollection GetInstances()
        {
            ManagementObjectCollection disks = new ManagementObjectCollection();
            if (className == "Win32_LogicalDisk") disks.Add(new ManagementObject("/", RootVolumeId()));
            return disks;
        }

        /// <summary>The UUID of the filesystem mounted at "/", else the machine id.</summary>
        static string RootVolumeId()
        {
            // mountinfo: id parent major:minor root mountpoint options ... - fstype source superoptions
            string device = File.ReadAllLines("/proc/self/mountinfo").Select(l => l.Split(' '))
                .Where(f => f.Length > 4 && f[4] == "/").Select(f => f[2]).LastOrDefault();
            if (device != null && Directory.Exists("/dev/disk/by-uuid"))
            {
                foreach (string link in Directory.GetFiles("/dev/disk/by-uuid"))
                {
                    string dev = Path.GetFileName(ReadLink(link));
                    if (dev != "" && File.Exists("/sys/class/block/" + dev + "/dev")
                        && File.ReadAllText("/sys/class/block/" + dev + "/dev").Trim() == device)
                        return Path.GetFileName(link).ToUpperInvariant();
                }
            }
            return File.ReadAllText("/etc/machine-id").Trim().ToUpperInvariant();
        }

        [System.Runtime.InteropServices.DllImport("libc", SetLastError = true)]
        static extern int readlink(string path, byte[] buffer, int size);

        static string ReadLink(string path)
        {
            byte[] buffer = new byte[4096];
            int n = readlink(path, buffer, buffer.Length);
            return n > 0 ? System.Text.Encoding.UTF8.GetString(buffer, 0, n) : "";
        }
    }

    public class ManagementObjectCollection : List<ManagementObject>
    {
    }

    public class ManagementObject
    {
        readonly string deviceId, serial;

        internal ManagementObject(string deviceId, string serial)
        {
            this.deviceId = deviceId;
            this.serial = serial;
        }

        public object this[string propertyName]
        {
            get { return propertyName == "VolumeSerialNumber" ? serial : null; }
        }

        /// <summary>The WMI object path, which names the disk's DeviceID.</summary>
        public override string ToString()
        {
            return "\\\\" + Environment.MachineName + "\\root\\cimv2:Win32_LogicalDisk.DeviceID=\"" + deviceId + "\"";
        }
    }
}
