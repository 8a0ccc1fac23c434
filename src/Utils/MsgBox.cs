using System.Windows.Forms;

namespace EltaZo.Utils
{
    public static class MsgBox
    {
        /// <summary>
        /// Shows the text in a modal error message box and waits until it is closed.
        /// </summary>
        public static void ShowErrorDialog(string text)
        {
            MessageBox.Show(text, "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
