// Stand-in support (not the program's code): reads the plain text machine file that the
// OpenHardwareMonitor and System.Management stand-ins answer from, since this machine has no
// sensors or WMI to ask. The path is taken from HARDWARE_MACHINE_FILE, else machine.txt in the
// current folder. One line per piece of hardware:
//     Type | Name | item | item ...
// where an item is "SensorName:SensorType=value" for a sensor, or "Key=value" for a property such
// as ProcessorId. Blank lines and lines starting with # are skipped.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

internal static class MachineFile
{
    public static List<string[]> Read()
    {
        string path = Environment.GetEnvironmentVariable("HARDWARE_MACHINE_FILE");
        if (string.IsNullOrEmpty(path))
            path = "machine.txt";
        List<string[]> lines = new List<string[]>();
        if (!File.Exists(path))
            return lines;
        foreach (string line in File.ReadAllLines(path))
        {
            string text = line.Trim();
            if (text.Length > 0 && text[0] != '#')
                lines.Add(text.Split('|').Select(s => s.Trim()).ToArray());
        }
        return lines;
    }

    /// <summary>The value of a "Key=value" item of a line, or null.</summary>
    public static string Property(string[] fields, string key)
    {
        return fields.Skip(2).Where(f => f.StartsWith(key + "=")).Select(f => f.Substring(key.Length + 1)).FirstOrDefault();
    }

    /// <summary>The "SensorName:SensorType=value" items of a line as (name, type, value).</summary>
    public static IEnumerable<Tuple<string, string, float>> Sensors(string[] fields)
    {
        foreach (string item in fields.Skip(2))
        {
            int colon = item.IndexOf(':'), equals = item.IndexOf('=');
            if (colon > 0 && equals > colon)
                yield return Tuple.Create(item.Substring(0, colon).Trim(), item.Substring(colon + 1, equals - colon - 1).Trim(),
                    float.Parse(item.Substring(equals + 1), CultureInfo.InvariantCulture));
        }
    }
}
