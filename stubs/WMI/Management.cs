// Stand-in for Windows' WMI as System.Management gives it (Windows Management Instrumentation is a
// Windows service; Mono's System.Management throws "not implemented"). It holds only what 서버연결's
// FormDbpath calls: new ManagementClass(name), GetInstances(), enumerating the instances and
// ManagementObject[property]. Win32_Processor answers from the processor information that the
// operating system gives (/proc/cpuinfo), one instance per physical processor, with the properties
// that FormDbpath.cpuId() asks for in its order:
//   UniqueId      - the "Serial" line (most processors have none; Windows then gives null too)
//   ProcessorId   - the processor's identification in 16 hex digits: on x86 CPUID leaf 1 EDX:EAX as
//                   Windows gives it (EDX from the feature flags, EAX from family/model/stepping);
//                   on ARM the MIDR_EL1 register (implementer, variant, architecture, part, revision)
//   Name          - the "model name" line
//   Manufacturer  - the "vendor_id" line (GenuineIntel, AuthenticAMD)
//   MaxClockSpeed - the "cpu MHz" line, in MHz
// A property the OS does not give is null, as WMI gives it. Any other class has no instances.
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace System.Management
{
    public class ManagementClass
    {
        private readonly string _className;

        public ManagementClass(string path)
        {
            _className = path;
        }

        public ManagementObjectCollection GetInstances()
        {
            var instances = new List<ManagementObject>();
            if (_className.Equals("Win32_Processor", StringComparison.OrdinalIgnoreCase) && File.Exists("/proc/cpuinfo"))
            {
                // blocks of "key : value" lines, one block per logical processor
                var blocks = File.ReadAllText("/proc/cpuinfo").Split(new[] { "\n\n" }, StringSplitOptions.RemoveEmptyEntries)
                    .Select(b => b.Split('\n').Where(l => l.Contains(":"))
                        .GroupBy(l => l.Substring(0, l.IndexOf(':')).Trim())
                        .ToDictionary(g => g.Key, g => g.First().Substring(g.First().IndexOf(':') + 1).Trim()))
                    .Where(b => b.ContainsKey("processor"));
                foreach (var socket in blocks.GroupBy(b => Line(b, "physical id")))
                    instances.Add(Processor(socket.First()));
            }
            return new ManagementObjectCollection(instances);
        }

        private static string Line(Dictionary<string, string> block, string key)
        {
            return block.TryGetValue(key, out string value) && value.Length > 0 ? value : null;
        }

        private static ManagementObject Processor(Dictionary<string, string> cpu)
        {
            var p = new Dictionary<string, object>();
            p["UniqueId"] = Line(cpu, "Serial");
            p["ProcessorId"] = null;
            if (Line(cpu, "flags") != null && Line(cpu, "cpu family") != null)
            {
                // CPUID leaf 1: EDX feature bits (named as Linux names them) and EAX signature
                string[] edxBits = { "fpu", "vme", "de", "pse", "tsc", "msr", "pae", "mce", "cx8", "apic", "", "sep", "mtrr", "pge", "mca", "cmov",
                                     "pat", "pse36", "pn", "clflush", "", "dts", "acpi", "mmx", "fxsr", "sse", "sse2", "ss", "ht", "tm", "ia64", "pbe" };
                var flags = new HashSet<string>(cpu["flags"].Split(' '));
                uint edx = 0;
                for (int i = 0; i < 32; i++)
                    if (edxBits[i].Length > 0 && flags.Contains(edxBits[i])) edx |= 1u << i;
                uint family = Number(cpu, "cpu family"), model = Number(cpu, "model"), stepping = Number(cpu, "stepping");
                uint eax = stepping | (model & 0xF) << 4 | Math.Min(family, 15u) << 8 | (model >> 4) << 16 | (family > 15 ? family - 15 : 0) << 20;
                p["ProcessorId"] = edx.ToString("X8") + eax.ToString("X8");
            }
            else if (Line(cpu, "CPU implementer") != null)
            {
                // MIDR_EL1; "CPU architecture: 8" is the architecture field 0xF (features by ID registers)
                uint arch = Number(cpu, "CPU architecture");
                ulong midr = Number(cpu, "CPU implementer") << 24 | Number(cpu, "CPU variant") << 20 | (arch >= 7 ? 0xFu : arch) << 16
                    | Number(cpu, "CPU part") << 4 | Number(cpu, "CPU revision");
                p["ProcessorId"] = midr.ToString("X16");
            }
            p["Name"] = Line(cpu, "model name");
            p["Manufacturer"] = Line(cpu, "vendor_id");
            p["MaxClockSpeed"] = Line(cpu, "cpu MHz") == null ? null : (object)(uint)Math.Round(double.Parse(cpu["cpu MHz"], CultureInfo.InvariantCulture));
            return new ManagementObject(p);
        }

        // decimal, or hexadecimal after 0x, as /proc/cpuinfo writes them
        private static uint Number(Dictionary<string, string> cpu, string key)
        {
            string value = Line(cpu, key) ?? "0";
            return value.StartsWith("0x") ? Convert.ToUInt32(value.Substring(2), 16) : uint.Parse(value, CultureInfo.InvariantCulture);
        }
    }

    public class ManagementObjectCollection : IEnumerable
    {
        private readonly List<ManagementObject> _instances;

        internal ManagementObjectCollection(List<ManagementObject> instances)
        {
            _instances = instances;
        }

        public IEnumerator GetEnumerator()
        {
            return _instances.GetEnumerator();
        }
    }

    public class ManagementObject
    {
        private readonly Dictionary<string, object> _properties;

        internal ManagementObject(Dictionary<string, object> properties)
        {
            _properties = properties;
        }

        public object this[string propertyName]
        {
            get { return _properties.TryGetValue(propertyName, out object value) ? value : null; }
        }
    }
}
