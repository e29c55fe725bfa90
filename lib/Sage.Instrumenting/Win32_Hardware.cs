/*
 * Reads WMI classes of root\cimv2 into lists. A generic collection runs a SELECT * query for its
 * class when SafeFetch is called and turns each returned object into a wrapper through a factory
 * that the subclass passes in. Each wrapper holds its ManagementObject and reads one property
 * whenever it is asked for it. A collection stays empty until SafeFetch runs, and a failed query
 * is written to the trace. The drive collection can also look up a drive by path.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Management;

namespace Sage.Instrumenting.Class
{
    /// <summary>
    /// The instances of one WMI class of the local machine; when WMI can't be asked (no access, no WMI
    /// on this system) the collection stays empty.
    /// </summary>
    public abstract class Win32_Collection<T> : IEnumerable<T>
    {
        private readonly string m_wmiClass;
        private readonly Func<ManagementObject, T> m_create;
        /// <summary>
        /// Protected so subclasses can search the list, as the drive collection's path lookup does.
        /// </summary>
        protected readonly List<T> m_items = new List<T>();

        protected Win32_Collection(string wmiClass, Func<ManagementObject, T> create)
        {
            m_wmiClass = wmiClass;
            m_create = create;
        }

        public int Count
        {
            get { return m_items.Count; }
        }

        public T this[int index]
        {
            get { return m_items[index]; }
        }

        public void SafeFetch()
        {
            // Clearing first makes a second fetch replace the list instead of adding to it. An
            // exception partway through keeps the items added before it.
            m_items.Clear();
            try
            {
                using (ManagementObjectSearcher searcher = new ManagementObjectSearcher(@"root\cimv2", "SELECT * FROM " + m_wmiClass))
                {
                    foreach (ManagementObject item in searcher.Get())
                    {
                        m_items.Add(m_create(item));
                    }
                }
            }
            catch (Exception exception)
            {
                // Every exception is caught here, including one thrown by the factory, so the
                // caller never sees it.
                System.Diagnostics.Trace.WriteLine(m_wmiClass + " can't be read through WMI: " + exception.Message);
            }
        }

        public IEnumerator<T> GetEnumerator()
        {
            return m_items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>A drive of the machine (WMI's Win32_LogicalDisk).</summary>
    public class Win32_LogicalDisk
    {
        private readonly ManagementObject m_disk;

        public Win32_LogicalDisk(ManagementObject disk)
        {
            m_disk = disk;
        }

        /// <summary>The drive's name, e.g. "C:".</summary>
        public string DeviceID
        {
            // The cast gives null when WMI returns no value for the property.
            get { return (string)m_disk["DeviceID"]; }
        }

        public bool Compressed
        {
            // A missing value converts to false.
            get { return Convert.ToBoolean(m_disk["Compressed"]); }
        }
    }

    public class Win32_LogicalDiskCollection : Win32_Collection<Win32_LogicalDisk>
    {
        public Win32_LogicalDiskCollection()
            : base("Win32_LogicalDisk", disk => new Win32_LogicalDisk(disk))
        {
        }

        /// <summary>The drive that holds the path, or null.</summary>
        public Win32_LogicalDisk this[string path]
        {
            get
            {
                // For example "C:\Data\a.txt" has the root "C:\", which trimmed becomes "C:". That
                // is matched against DeviceID ignoring case. A relative path has an empty root,
                // matches no drive and gives null.
                string root = Path.GetPathRoot(path).TrimEnd('\\', '/');
                return m_items.Find(disk => string.Equals(disk.DeviceID, root, StringComparison.OrdinalIgnoreCase));
            }
        }
    }

    /// <summary>A processor of the machine (WMI's Win32_Processor).</summary>
    public class Win32_Processor
    {
        private readonly ManagementObject m_processor;

        public Win32_Processor(ManagementObject processor)
        {
            m_processor = processor;
        }

        /// <summary>The processor's top clock speed in MHz.</summary>
        public uint GetNumMegahertzCPU()
        {
            // A missing value converts to 0.
            return Convert.ToUInt32(m_processor["MaxClockSpeed"]);
        }
    }

    public class Win32_ProcessorCollection : Win32_Collection<Win32_Processor>
    {
        public Win32_ProcessorCollection()
            : base("Win32_Processor", processor => new Win32_Processor(processor))
        {
        }
    }

    /// <summary>The machine itself (WMI's Win32_ComputerSystem).</summary>
    public class Win32_ComputerSystem
    {
        private readonly ManagementObject m_system;

        public Win32_ComputerSystem(ManagementObject system)
        {
            m_system = system;
        }

        public long GetNumMegabytesRam()
        {
            // Bytes are divided by 1048576 and the result rounds down; for example 8589934592
            // bytes give 8192.
            return (long)(Convert.ToUInt64(m_system["TotalPhysicalMemory"]) / (1024 * 1024));
        }
    }

    public class Win32_ComputerSystemCollection : Win32_Collection<Win32_ComputerSystem>
    {
        public Win32_ComputerSystemCollection()
            : base("Win32_ComputerSystem", system => new Win32_ComputerSystem(system))
        {
        }
    }
}
