using MySql.Data.MySqlClient;
using System;
using System.Windows.Forms;
using EltaZo.Utils;

namespace EltaZo
{
    /// <summary>
    /// Static access point for machine identity, server settings and the database connection check.
    /// </summary>
    public class MELLALIOSystem
    {
        static bool _useEncryptConnectionString;
        /// <summary>
        /// Mã MD5 của máy thiết bị
        /// </summary>
        public static string MachineCode
        {
            get
            {
                // Hashed again on every read, so the code is only as stable as the processor id it
                // comes from.
                string _str1 = HardwareInfo.GetCPUId();
                _str1 = MELLALIOEncoding.MD5Code(_str1);
                return _str1;
            }
        }

        /// <summary>
        /// IP address của MELLALIOServer (phần mềm quản lý)
        /// </summary>
        public static string ServerIP
        {
            // The first read inserts an empty value under category "MELLALIOSystems" when the row
            // is missing.
            get { return Params.GetValue<string>("ServerIP", "MELLALIOSystems", string.Empty); }
        }

        public static bool IsExpired
        {
            get
            {
                return Params.GetValue<bool>("IsExpired", "MELLALIOSystems", false);
            }
        }

        /// <summary>
        /// Sử dụng chuỗi connection string đã mã hoá
        /// </summary>
        public static bool UseEncryptConnectionString { get => _useEncryptConnectionString; set => _useEncryptConnectionString = value; }

        /// <summary>
        /// Kiểm tra kết nối Database Server
        /// </summary>
        /// <returns></returns>
        internal static bool ConnectServer()
        {
            if (UseEncryptConnectionString)
            {
                // The decrypted text replaces the setting in memory, so the table adapter created
                // below connects with it.
                Properties.Settings.Default["MELLALIOMenuConnString"] = MELLALIOEncoding.Decrypt(Properties.Settings.Default.MELLALIOMenuConnString);
            }
            try
            {
                // Any exception from creating the adapter or reading GameClass counts as no
                // connection: the message is shown and false is returned.
                DataTableAdapters.GameClassTableAdapter _adapter = new DataTableAdapters.GameClassTableAdapter();
                _adapter.GetData();
                _adapter.Dispose();
                return true;                
            }
            catch(Exception ex)
            {
                MsgBox.ShowErrorDialog("Không thể kết nối\n" + ex.Message);
                return false;
            }            
        }
    }
}
