using EltaZo.Utils;
using System.Threading;
using System.Windows.Forms;

namespace EltaZo
{
    public class WaitFormManager
    {
        private static FrmWait fw = null;
        private static volatile bool closeRequested;
        public static void ShowWaitForm(string text)
        {
            Thread workingThread;
            try
            {
                closeRequested = false;
                workingThread = new Thread(() =>
                {
                    if (fw == null)
                    {
                        fw = new FrmWait();
                        fw.Shown += (s, e) => { if (closeRequested) { fw.Close(); fw = null; } };
                    }
                    if (fw.IsDisposed)
                        return;

                    if (fw.InvokeRequired)
                    {
                        fw.Invoke((MethodInvoker)(() =>
                        {
                            fw.SetText(text);
                            if (!fw.Modal)
                            {
                                fw.ShowDialog();
                            }
                        }));
                    }
                    else
                    {
                        fw.SetText(text);
                        if (!fw.Modal)
                            fw.ShowDialog();
                    }
                });
                workingThread.Start();
            }
            catch { }
        }

        public static void CloseWaitForm()
        {
            closeRequested = true;
            if (fw != null)
            {
                if (fw.IsDisposed)
                    return;
                if (fw.InvokeRequired)
                {
                    fw.Invoke((MethodInvoker)(() => {

                        try
                        {
                            fw.Close();
                            fw = null;
                        }
                        catch { }
                    }));
                }
            }
        }
    }
}
