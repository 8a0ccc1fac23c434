using System;
using System.Windows.Forms;
using EltaZo.Utils;

namespace EltaZo
{
    static class Program
    {
        /// <summary>
        /// Checks the database connection and the expiry, then keeps the hardware report running.
        /// </summary>
        [STAThread]
        static void Main()
        {
            MELLALIOSystem.UseEncryptConnectionString = Properties.Settings.Default.UseEncryptConnectionString;
            if (!MELLALIOSystem.ConnectServer())
                return;
            if (MELLALIOSystem.IsExpired)
            {
                MsgBox.ShowErrorDialog("Phần mềm đã hết hạn sử dụng");
                return;
            }
            HardwareClient.Start();
            Application.Run();
        }
    }
}
