// Stand-in for the OpenHardwareMonitor library (hardware sensors; not served, and this machine has
// no mainboard or sensor data to read). Only the members that HardwareClient calls. Its hardware
// and readings come from the machine file (see MachineFile.cs): Open() lists the hardware, and
// each piece's Update() reads its name and sensors again, so a running program sees new readings.
using System;
using System.Collections.Generic;
using System.Linq;

namespace OpenHardwareMonitor.Hardware
{
    public enum HardwareType { Mainboard, CPU, GpuNvidia, GpuAti }

    public enum SensorType { Temperature, Load, SmallData }

    public interface ISensor
    {
        string Name { get; }
        SensorType SensorType { get; }
        float? Value { get; }
    }

    public interface IHardware
    {
        HardwareType HardwareType { get; }
        string Name { get; }
        ISensor[] Sensors { get; }
        IHardware[] SubHardware { get; }
        void Update();
    }

    public class Computer
    {
        public bool CPUEnabled { get; set; }
        public bool HDDEnabled { get; set; }
        public bool MainboardEnabled { get; set; }
        public bool GPUEnabled { get; set; }
        public bool FanControllerEnabled { get; set; }
        public bool RAMEnabled { get; set; }
        public IHardware[] Hardware { get; private set; } = new IHardware[0];

        public void Open()
        {
            List<IHardware> found = new List<IHardware>();
            foreach (string[] fields in MachineFile.Read())
            {
                HardwareType type;
                if (!Enum.TryParse(fields[0], out type) || !IsEnabled(type))
                    continue;
                Hardware hardware = new Hardware(type, found.Count(h => h.HardwareType == type));
                hardware.Update();
                found.Add(hardware);
            }
            Hardware = found.ToArray();
        }

        public void Close()
        {
            Hardware = new IHardware[0];
        }

        private bool IsEnabled(HardwareType type)
        {
            if (type == HardwareType.Mainboard)
                return MainboardEnabled;
            if (type == HardwareType.CPU)
                return CPUEnabled;
            return GPUEnabled;
        }
    }

    internal class Hardware : IHardware
    {
        private readonly int occurrence;

        public Hardware(HardwareType type, int occurrence)
        {
            HardwareType = type;
            this.occurrence = occurrence;
        }

        public HardwareType HardwareType { get; private set; }
        public string Name { get; private set; }
        public ISensor[] Sensors { get; private set; } = new ISensor[0];
        public IHardware[] SubHardware { get { return new IHardware[0]; } }

        /// <summary>Reads this piece's line of the machine file again: the same type, the same place among its kind.</summary>
        public void Update()
        {
            string[] fields = MachineFile.Read().Where(f => f[0] == HardwareType.ToString()).ElementAtOrDefault(occurrence);
            if (fields == null)
                return;
            Name = fields.Length > 1 ? fields[1] : string.Empty;
            List<ISensor> sensors = new List<ISensor>();
            foreach (Tuple<string, string, float> s in MachineFile.Sensors(fields))
            {
                SensorType type;
                if (Enum.TryParse(s.Item2, out type))
                    sensors.Add(new Sensor { Name = s.Item1, SensorType = type, Value = s.Item3 });
            }
            Sensors = sensors.ToArray();
        }
    }

    internal class Sensor : ISensor
    {
        public string Name { get; set; }
        public SensorType SensorType { get; set; }
        public float? Value { get; set; }
    }
}
