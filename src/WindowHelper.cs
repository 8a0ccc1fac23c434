using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace EltaZo
{
    public static class WindowHelper
    {
        const int WM_GETTEXT = 0x0D;
        const int WM_GETTEXTLENGTH = 0x0E;

        [DllImport("user32.dll", SetLastError = true)]
        public static extern IntPtr FindWindow(string lpClassName, string lpWindowName);

        [DllImport("user32.dll", SetLastError = true)]
        public static extern int SendMessage(IntPtr hWnd, int msg, 
        int Param,System.Text.StringBuilder text);
        [DllImport("user32.dll", SetLastError = true)]
        public static extern IntPtr FindWindowEx(IntPtr hwndParent, 
                                           IntPtr hwndChildAfter, 
                                           string lpszClass, 
                                           string lpszWindow);

        public static void Main(string name)
        {
            List<WinText> wt = new List<WinText>();

            IntPtr hWnd = FindWindow(name, null);
            Process p = Process.GetProcessesByName(name).LastOrDefault();
            if (p != null)
                hWnd = p.MainWindowHandle;
            while (hWnd != IntPtr.Zero)
            {
                IntPtr hText = FindWindowEx(hWnd, IntPtr.Zero, "edit", null);
                StringBuilder str = new StringBuilder(255);
                SendMessage(hText, WM_GETTEXT, str.Capacity, str);
                wt.Add(new WinText
                {
                    hWnd = hWnd,
                    Text = str.ToString()
                });

                hWnd = FindWindowEx(IntPtr.Zero, hWnd, name, null);
            }
        }

        struct WinText
        {
            public IntPtr hWnd;
            public string Text;
        }
    }
}
