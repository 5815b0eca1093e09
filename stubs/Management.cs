// Stand-in for WMI (System.Management), which Mono does not implement. Only the members that
// duzenleyiciler.hdd_seri_no calls. Win32_DiskDrive is answered from this machine's /sys/block:
// real disks only (loop, ram, zram and other virtual devices have no device entry), InterfaceType "USB"
// for a disk on a USB bus, SerialNumber from the disk's serial in sysfs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;

namespace System.Management
{
    public class ManagementObjectSearcher
    {
        private readonly string sorgu;

        [DllImport("libc")]
        private static extern IntPtr realpath(string yol, IntPtr cikti);

        [DllImport("libc")]
        private static extern void free(IntPtr bellek);

        public ManagementObjectSearcher(string sorgu)
        {
            this.sorgu = sorgu;
        }

        public ManagementObjectCollection Get()
        {
            List<ManagementObject> diskler = new List<ManagementObject>();
            if (sorgu.IndexOf("Win32_DiskDrive", StringComparison.OrdinalIgnoreCase) < 0)
            {
                return new ManagementObjectCollection(diskler);
            }
            foreach (string blok in Directory.GetDirectories("/sys/block").OrderBy(d => d, StringComparer.Ordinal))
            {
                // A virtual block device has no device entry.
                if (!Directory.Exists(Path.Combine(blok, "device")))
                {
                    continue;
                }
                IntPtr yol = realpath(blok, IntPtr.Zero);
                string aygit = Marshal.PtrToStringAnsi(yol);
                free(yol);
                ManagementObject disk = new ManagementObject();
                disk.ozellikler["InterfaceType"] = aygit.Contains("/usb") ? "USB" : "IDE";
                disk.ozellikler["SerialNumber"] = new[] { "serial", "device/serial" }
                    .Select(f => Path.Combine(blok, f)).Where(File.Exists)
                    .Select(f => File.ReadAllText(f).Trim()).FirstOrDefault();
                diskler.Add(disk);
            }
            return new ManagementObjectCollection(diskler);
        }
    }

    public class ManagementObjectCollection : IEnumerable
    {
        private readonly List<ManagementObject> nesneler;

        internal ManagementObjectCollection(List<ManagementObject> nesneler)
        {
            this.nesneler = nesneler;
        }

        public IEnumerator GetEnumerator()
        {
            return nesneler.GetEnumerator();
        }
    }

    public class ManagementObject
    {
        internal readonly Dictionary<string, object> ozellikler = new Dictionary<string, object>();

        public object this[string ozellik]
        {
            get { return GetPropertyValue(ozellik); }
        }

        public object GetPropertyValue(string ozellik)
        {
            return ozellikler[ozellik];
        }
    }
}
