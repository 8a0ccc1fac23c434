/*
 * Tests CMDHelper's shell helpers and WindowHelper, with stub programs taking the place of the
 * system tools. Each test starts with the log deleted and a C:\ folder present. It then either
 * checks exit codes and files directly or polls the log, because the helpers start processes that
 * may finish after they return.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;

namespace EltaZo.Tests
{
    /// <summary>
    /// Runs the helpers against the stand-ins of stubs/shell, which the test command puts on PATH;
    /// taskkill, net and regedit.exe log their calls to shell-stub.log in the current folder.
    /// </summary>
    public class CMDHelperTests
    {
        private const string Log = "shell-stub.log";

        public CMDHelperTests()
        {
            // ExecuteCommand runs in this folder, as the first test checks, so the folder must
            // exist before any command runs.
            Directory.CreateDirectory("C:\\");
            // Each test reads the log from empty; File.Delete does nothing when the file is
            // absent.
            File.Delete(Log);
        }

        /// <summary>
        /// Polls up to 100 times at 100 ms, about 10 seconds, until the log has the given number of
        /// lines. It then returns whatever is there, so a timeout shows as a failed comparison
        /// rather than an exception.
        /// </summary>
        private static string[] WaitForLog(int lines)
        {
            for (int i = 0; i < 100 && (!File.Exists(Log) || File.ReadAllLines(Log).Length < lines); i++)
                Thread.Sleep(100);
            return File.ReadAllLines(Log);
        }

        [Fact]
        public void ExecuteCommandReturnsTheExitCodeAndRunsInTheCFolder()
        {
            Assert.Equal(3, CMDHelper.ExecuteCommand("exit 3", 5000));
            Assert.Equal(0, CMDHelper.ExecuteCommand("echo ran > marker.txt", 5000));
            Assert.True(File.Exists(Path.Combine("C:\\", "marker.txt")));
            // A command that outlives its 100 ms timeout makes ExecuteCommand return -1.
            Assert.Equal(-1, CMDHelper.ExecuteCommand("sleep 2", 100));
        }

        [Fact]
        public void RunFileStartsABatchFileInItsOwnFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            string bat = Path.Combine(folder, "start.bat");
            // The .bat holds a shell script and is made executable. touch creates started.txt in
            // the working folder, so the file appears next to the script only if RunFile starts it
            // in the script's own folder.
            File.WriteAllText(bat, "#!/bin/sh\ntouch started.txt\n");
            System.Diagnostics.Process.Start("chmod", "+x \"" + bat + "\"").WaitForExit();

            CMDHelper.RunFile(bat);

            // RunFile may return before the script has run, so this waits up to 5 seconds.
            for (int i = 0; i < 50 && !File.Exists(Path.Combine(folder, "started.txt")); i++)
                Thread.Sleep(100);
            Assert.True(File.Exists(Path.Combine(folder, "started.txt")));
        }

        [Fact]
        public void TaskKillsAndServiceCommandsGoThroughCmd()
        {
            CMDHelper.TaskKill_CMD();
            // Each call waits for its own lines before the next one starts, so the log order
            // matches the call order. TaskKill writes two lines, hence the waits for 1 and then 3.
            WaitForLog(1);
            CMDHelper.TaskKill();
            WaitForLog(3);
            CMDHelper.ServiceStop();
            WaitForLog(4);
            CMDHelper.ServiceStart();

            Assert.Equal(new[] {
                "taskkill /f /t /im cmd.exe",
                "taskkill /f /t /im srchost.exe",
                "taskkill /f /t /im srchost.com",
                "net stop ApServices",
                "net start ApServices" }, WaitForLog(5));
        }

        [Fact]
        public void RunImportRegeditImportsSilentlyAndWaits()
        {
            CMDHelper.RunImportRegedit("/tmp/game settings.reg");

            // The log is read without waiting because the helper waits for regedit to finish; the
            // path with a space comes through unquoted.
            Assert.Equal("regedit.exe /s /tmp/game settings.reg", File.ReadAllLines(Log).Single());
        }

        [Fact]
        public void GetFileFromServerCopiesOverTheDestination()
        {
            string source = Path.GetTempFileName(), destination = Path.GetTempFileName();
            File.WriteAllText(source, "new");
            File.WriteAllText(destination, "old");

            CMDHelper.GetFileFromServer(source, destination);

            Assert.Equal("new", File.ReadAllText(destination));
            // A missing source raises FileNotFoundException rather than returning quietly.
            Assert.Throws<FileNotFoundException>(() => CMDHelper.GetFileFromServer(source + ".missing", destination));
        }

        [Fact]
        public void WindowHelperReturnsForARunningProcess()
        {
            // Only checks that Main returns, both for a running process and for a name that
            // matches none.
            WindowHelper.Main(System.Diagnostics.Process.GetCurrentProcess().ProcessName);
            WindowHelper.Main("no-such-program");
        }
    }
}
