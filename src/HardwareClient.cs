using System;
using System.Linq;
using OpenHardwareMonitor.Hardware;
using System.Net.NetworkInformation;
using System.Windows.Forms;

namespace EltaZo
{
    public static class HardwareClient
    {
        private static string info = string.Empty;
        private static Computer thisComputer;
        private static DataTableAdapters.HardwareInfoTableAdapter hardAD = new DataTableAdapters.HardwareInfoTableAdapter();
        private static Timer timer;

        static void GetInfo()
        {
            info = string.Empty;
            //Computer Info
            string t = string.Empty;

            info = Utils.HardwareInfo.GetComputerName();
            info += ";" + Utils.HardwareInfo.GetLocalIPAddress();
            info += ";" + Utils.HardwareInfo.GetLANSpeed();
            //MainBoard information
            IHardware hardware = thisComputer.Hardware.FirstOrDefault(h => h.HardwareType == HardwareType.Mainboard);
            if (hardware == null)
                return;
            t += hardware.Name;
            info += ";" + t;
            //Processor Info
            hardware = thisComputer.Hardware.FirstOrDefault(h => h.HardwareType == HardwareType.CPU);
            t = hardware?.Name;
            info += ";" + Utils.HardwareInfo.GetPhysicalMemory();
            info += ";" + t;
            //Get VGA
            IHardware vga = thisComputer.Hardware.FirstOrDefault(h => h.HardwareType == HardwareType.GpuNvidia);
            ISensor sensor;
            if (vga != null)
            {
                t = vga.Name;
                sensor = vga.Sensors.FirstOrDefault(s => s.SensorType == SensorType.SmallData);
                if (sensor != null)
                {
                    string mv = sensor.Value.HasValue ? sensor.Value.Value.ToString() : "0";
                    if (mv != "")
                    {
                        int mvv = Convert.ToInt32(Convert.ToDouble(mv));
                        mvv /= 1024;
                        t = t + " " + mvv.ToString() + "GB";
                    }
                }
            }
            else t = Utils.HardwareInfo.GetVGA();
            if (string.IsNullOrEmpty(t))
                t = "None";
            info += ";" + t;

            //CPU Temperature
            t = string.Empty;
            string ct = string.Empty;
            IHardware processor = thisComputer.Hardware.FirstOrDefault(h => h.HardwareType == HardwareType.CPU);
            if (processor != null)
            {
                processor.Update();
                foreach (IHardware subHw in processor.SubHardware)
                    subHw.Update();
                double sensorValue = 0;
                sensor = processor.Sensors.FirstOrDefault(s => s.Name == "CPU Package" && s.SensorType == SensorType.Temperature);
                if (sensor != null)
                {
                    sensorValue = sensor.Value.HasValue ? sensor.Value.Value : 0;
                    t += string.Format("{0} °C", sensorValue);
                }

                sensor = processor.Sensors.FirstOrDefault(s => s.Name == "CPU Total" && s.SensorType == SensorType.Load);
                if (sensor != null)
                {
                    sensorValue = sensor.Value.HasValue ? sensor.Value.Value : 0;
                    ct += string.Format("{0:#,#0} %", sensorValue);
                }
            }
            info += ";" + t;
            info += ";" + ct;


            //GPU
            t = string.Empty;
            ct = string.Empty;

            IHardware gpu = thisComputer.Hardware.FirstOrDefault(h => h.HardwareType == HardwareType.GpuNvidia || h.HardwareType == HardwareType.GpuAti);
            if (gpu != null)
            {
                gpu.Update();
                foreach (IHardware subHw in gpu.SubHardware)
                    subHw.Update();
                sensor = gpu.Sensors.FirstOrDefault(s => s.Name == "GPU Core" && s.SensorType == SensorType.Temperature);
                if (sensor != null)
                {
                    double sensorValue = sensor.Value.HasValue ? sensor.Value.Value : 0;
                    t += string.Format("{0} °C", sensorValue);
                }

                sensor = gpu.Sensors.FirstOrDefault(s => s.Name == "GPU Core" && s.SensorType == SensorType.Load);
                if (sensor != null)
                {
                    double sensorValue = sensor.Value.HasValue ? sensor.Value.Value : 0;
                    ct += string.Format("{0:#,#0} %", sensorValue);
                }
            }
            else
            {
                t = Utils.HardwareInfo.GetVGA();
            }
            if (string.IsNullOrEmpty(t))
                t = "None";
            if (string.IsNullOrEmpty(ct))
                ct = "None";
            info += ";" + t;
            info += ";" + ct;
        }

        public static void Start()
        {
            if (timer == null)
            {
                timer = new Timer();
                timer.Interval = 3000;
                timer.Tick += timer_Tick;
            }
            timer.Start();
            if (thisComputer == null)
            {
                thisComputer = new Computer()
                {
                    CPUEnabled = true,
                    HDDEnabled = true,
                    MainboardEnabled = true,
                    GPUEnabled = true,
                    FanControllerEnabled = true,
                    RAMEnabled = true
                };
            }
            thisComputer.Open();
        }
        public static void Stop()
        {
            if (timer != null)
                timer.Stop();
            if (thisComputer != null)
                thisComputer.Close();
        }

        private static void timer_Tick(object sender, EventArgs e)
        {
            SendInfo();
        }
        private static void SendInfo()
        {
            
            GetInfo();
            string[] arr = info.Split(';');
            if (arr.Length == 0)
                return;
            if (arr.Length < 4)
                return;
            string hostname = arr[0];
            string ipv4 = arr[1];
            string lanSpeed = arr[2];
            string board = arr[3];
            string cpu = arr[5];
            string ram = arr[4];
            string vga = arr[6];
            string cputemp = arr[7];
            string cpuload = arr[8];
            string gputemp = arr[9];
            string gpuload = arr[10];
            ram = ram.Replace(" )", ")");

            try
            {
                var data = hardAD.GetDataByName(hostname).FirstOrDefault();
                if (data == null)
                {
                    var tcount = hardAD.GetCount();
                    int count = tcount == null ? 0 : Convert.ToInt32(tcount) + 1;
                    hardAD.Insert(count, hostname, ipv4, lanSpeed, board, cpu, ram, vga, cputemp, cpuload, gputemp, gpuload, lanSpeed, board, cpu, ram, vga, DateTime.Now);
                }
                else
                {
                    data.U_CPU = cpu;
                    data.U_LanSpeed = lanSpeed;
                    data.U_Mainboard = board;
                    data.U_RAM = ram;
                    data.U_VGA = vga;
                    data.CPUTemp = cputemp;
                    data.CPULoad = cpuload;
                    data.GPUTemp = gputemp;
                    data.GPULoad = gpuload;

                    var serverTime = hardAD.GetServerTime();
                    if(serverTime != null)
                        data.UpdateTime = serverTime.Value;
                    else
                        data.UpdateTime = DateTime.Now;
                    hardAD.Update(data);
                }
            }
            catch { }
        }
    }
}
