// Stand-in for the maker's SmartX library: SmartConfigs (the device's network settings), written
// from the callers in src/, not from the real library. The settings are kept in the file
// SmartConfigs.ini in the current directory (or the file named by the environment variable
// SMARTX_CONFIGS); the machine's own network settings are never changed.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;

namespace SmartX
{
    public class SmartConfigs : Component
    {
        /// <summary>The controller's IP settings (dotted quads; DHCPEnable 0 = static, 1 = DHCP).</summary>
        public class IPSETTINGS
        {
            public string DeviceIP { get; set; } = "127.0.0.1";
            public string SubNetMask { get; set; } = "255.0.0.0";
            public string GateWay { get; set; } = "127.0.0.1";
            public int DHCPEnable { get; set; }

            internal static string FilePath
            {
                get
                {
                    string p = Environment.GetEnvironmentVariable("SMARTX_CONFIGS");
                    return string.IsNullOrEmpty(p) ? "SmartConfigs.ini" : p;
                }
            }

            internal void Load()
            {
                try
                {
                    if (!File.Exists(FilePath)) return;
                    var values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                    foreach (string line in File.ReadAllLines(FilePath))
                    {
                        int eq = line.IndexOf('=');
                        if (eq > 0) values[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Trim();
                    }
                    if (values.TryGetValue("DeviceIP", out string v) && v != "") DeviceIP = v;
                    if (values.TryGetValue("SubNetMask", out v) && v != "") SubNetMask = v;
                    if (values.TryGetValue("GateWay", out v) && v != "") GateWay = v;
                    if (values.TryGetValue("DHCPEnable", out v) && int.TryParse(v, out int d)) DHCPEnable = d;
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine("SmartX: cannot read " + FilePath + ": " + ex.Message);
                }
            }

            /// <summary>Writes the settings to the settings file.</summary>
            public void Save()
            {
                try
                {
                    File.WriteAllLines(FilePath, new[]
                    {
                        "[IPSettings]",
                        "DeviceIP=" + DeviceIP,
                        "SubNetMask=" + SubNetMask,
                        "GateWay=" + GateWay,
                        "DHCPEnable=" + DHCPEnable,
                    });
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine("SmartX: cannot write " + FilePath + ": " + ex.Message);
                }
            }

            /// <summary>Would apply the settings to the network adapter; does nothing here.</summary>
            public void SetApply()
            {
            }
        }

        private IPSETTINGS ipSettings;

        public IPSETTINGS IPSettings
        {
            get
            {
                if (ipSettings == null)
                {
                    var s = new IPSETTINGS();
                    s.Load();
                    ipSettings = s;
                }
                return ipSettings;
            }
        }
    }
}
