/*
 * Tests HardwareClient's reporting into the HardwareInfo table, and the machine code, against a
 * test database and a machine file that TestDb supplies. Each test clears the table, sets the
 * hardware lines the client will read and starts the client. It then polls the table for this
 * machine's row until the row matches or 20 seconds pass. The lines take a name | model |
 * sensor=value form, and the assertions show how readings become stored text.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using EltaZo.DataTableAdapters;
using Xunit;

namespace EltaZo.Tests
{
    public class HardwareTests
    {
        private const string Board = "Mainboard | Board X";
        /// <summary>
        /// GPU memory of 4096 shows in the VGA column as 4GB after the model name.
        /// </summary>
        private const string Gpu = "GpuNvidia | GeForce Y | GPU Core:Temperature=50 | GPU Core:Load=20 | GPU Memory:SmallData=4096";

        public HardwareTests()
        {
            TestDb.Clear("HardwareInfo");
        }

        /// <summary>
        /// Pumps messages each round and polls every 200 ms for the row named after this machine;
        /// throws TimeoutException after 20 seconds.
        /// </summary>
        private static Data.HardwareInfoRow WaitForRow(Func<Data.HardwareInfoRow, bool> done)
        {
            HardwareInfoTableAdapter adapter = new HardwareInfoTableAdapter();
            DateTime until = DateTime.Now.AddSeconds(20);
            while (DateTime.Now < until)
            {
                Application.DoEvents();
                Data.HardwareInfoRow row = adapter.GetDataByName(Environment.MachineName).FirstOrDefault();
                if (row != null && done(row))
                    return row;
                System.Threading.Thread.Sleep(200);
            }
            throw new TimeoutException("HardwareInfo was not written");
        }

        [Fact]
        public void ReportsTheMachineAndThenUpdatesItsRow()
        {
            // A row with ID 1 already exists, so the client's row is expected to take ID 2.
            TestDb.Scalar("INSERT INTO HardwareInfo (ID, Name) VALUES (1, 'other-pc')");
            TestDb.UseMachineFile(Board, "CPU | Core Z | ProcessorId=AA01 | CPU Package:Temperature=45 | CPU Total:Load=12.4", Gpu);
            HardwareClient.Start();
            try
            {
                Data.HardwareInfoRow row = WaitForRow(r => true);
                Assert.Equal(2, row["ID"]);
                // Temperatures get ' °C' and loads ' %', with a load of 12.4 stored as 12.
                Assert.Equal(new object[] { "Board X", "Core Z", "GeForce Y 4GB", "45 °C", "12 %", "50 °C", "20 %" },
                    new[] { "Mainboard", "CPU", "VGA", "CPUTemp", "CPULoad", "GPUTemp", "GPULoad" }.Select(c => row[c]));
                Assert.Equal(Utils.HardwareInfo.GetPhysicalMemory(), row["RAM"]);

                // Only the CPU line changes. The row must then carry the new model in U_CPU and
                // the new readings, while CPU keeps the first model.
                TestDb.UseMachineFile(Board, "CPU | Core W | ProcessorId=AA01 | CPU Package:Temperature=71 | CPU Total:Load=90", Gpu);
                row = WaitForRow(r => r.CPUTemp == "71 °C" && r.U_CPU == "Core W");
                Assert.Equal(new object[] { "Core W", "90 %", "Core Z" }, new[] { "U_CPU", "CPULoad", "CPU" }.Select(c => row[c]));
                // UpdateTime must be within 10 seconds of the server's NOW().
                Assert.True(Math.Abs((row.UpdateTime - (DateTime)TestDb.Scalar("SELECT NOW()")).TotalSeconds) < 10);
                // Still two rows, so the report updated this machine's row instead of adding one.
                Assert.Equal(2L, TestDb.Scalar("SELECT COUNT(*) FROM HardwareInfo"));
            }
            finally
            {
                HardwareClient.Stop();
            }
        }

        [Fact]
        public void ReportsAMachineWithoutCpuAndWithFractionalGpuMemory()
        {
            // With no CPU line the CPU column is empty, and 4095.5 still shows as 4GB.
            TestDb.UseMachineFile(Board, Gpu.Replace("4096", "4095.5"));
            HardwareClient.Start();
            try
            {
                Data.HardwareInfoRow row = WaitForRow(r => true);
                Assert.Equal(new object[] { "Board X", "", "GeForce Y 4GB" }, new[] { "Mainboard", "CPU", "VGA" }.Select(c => row[c]));
            }
            finally
            {
                HardwareClient.Stop();
            }
        }

        [Fact]
        public void MachineCodeIsTheMd5OfTheProcessorId()
        {
            TestDb.UseMachineFile("CPU | Core Z | ProcessorId=BFEBFBFF000906EA");
            string code = MELLALIOSystem.MachineCode;
            // Compared with the MD5 helper that LotusEncodingTests checks.
            Assert.Equal(LotusEncoding.SHA1MD5.MD5Encoding("BFEBFBFF000906EA"), code);

            TestDb.UseMachineFile("CPU | Core Z | ProcessorId=BFEBFBFF000906EB");
            // A different processor ID gives a different code, so the code is not kept from the
            // first machine file.
            Assert.NotEqual(code, MELLALIOSystem.MachineCode);
        }
    }
}
