using System;
using System.Diagnostics;
using System.IO;

namespace EltaZo
{
    public class CMDHelper
    {
        public static void TaskKill_CMD()
        {
            string arguments = "/C taskkill /f /t /im cmd.exe";

            Process IniTask = new Process();
            IniTask.StartInfo.FileName = "CMD.exe";
            IniTask.StartInfo.Arguments = arguments;
            IniTask.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            IniTask.Start();
            IniTask.Close();
        }
        public static void TaskKill()
        {
            string arguments = "/C taskkill /f /t /im srchost.exe & taskkill /f /t /im srchost.com";

            Process IniTask = new Process();
            IniTask.StartInfo.FileName = "CMD.exe";
            IniTask.StartInfo.Arguments = arguments;
            IniTask.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            IniTask.Start();
            IniTask.Close();
        }
        public static void ServiceStop()
        {
            string arguments = "/C net stop ApServices";

            Process IniTask = new Process();
            IniTask.StartInfo.FileName = "CMD.exe";
            IniTask.StartInfo.Arguments = arguments;
            IniTask.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            IniTask.Start();
            IniTask.Close();
        }
        public static void ServiceStart()
        {
            string arguments = "/C net start ApServices";

            Process IniTask = new Process();
            IniTask.StartInfo.FileName = "CMD.exe";
            IniTask.StartInfo.Arguments = arguments;
            IniTask.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            IniTask.Start();
            IniTask.Close();
        }
        public static void RunImportRegedit(string file)
        {
            Process REGEDIT = System.Diagnostics.Process.Start("regedit.exe", "/s \"" + file + "\"");

            REGEDIT.WaitForExit();
        }
        public static void RunFile(string file)
        {
            try
            {

                FileInfo info = new FileInfo(file);
                if (info.Extension == ".bat" || info.Extension == ".exe")
                {
                    ProcessStartInfo process = new ProcessStartInfo(file);
                    process.CreateNoWindow = true;
                    process.UseShellExecute = false;
                    process.WindowStyle = ProcessWindowStyle.Hidden;
                    process.RedirectStandardOutput = false;
                    process.WorkingDirectory = info.Directory.FullName;
                    Process p = Process.Start(process);
                    p.WaitForExit(500);
                }
                else
                    Process.Start(file);
            }
            catch
            {
            }
        }

        public static void GetFileFromServer(string sourceFile, string desFile)
        {
            File.Copy(sourceFile, desFile, true);
        }
        public static int ExecuteCommand(string command, int timeout)
        {
            ProcessStartInfo processInfo = new ProcessStartInfo("cmd.exe", "/C " + command)
            {
                CreateNoWindow = true,
                UseShellExecute = false,
                WorkingDirectory = "C:\\"
            };
            Process process = Process.Start(processInfo);

            // -1 when the command is still running after the timeout
            int exitCode = process.WaitForExit(timeout) ? process.ExitCode : -1;
            process.Close();
            return exitCode;
        }
    }
}
