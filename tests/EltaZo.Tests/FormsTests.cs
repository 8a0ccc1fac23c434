/*
 * Tests the form theme from FrmBase and ThemeColor, the wait dialog and cross-thread text setting,
 * all on a real display. ThemedForm gives FrmBase a top-level button, a button nested in a panel
 * and a two-row grid. That shows which controls are themed when the form loads and which only when
 * LoadTheme is called. Tests involving other threads pump the message loop through PumpUntil so
 * queued calls and form shows get processed.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using EltaZo.Forms;
using EltaZo.Utils;
using Xunit;

namespace EltaZo.Tests
{
    /// <summary>
    /// Needs a display: the test command runs under Xvfb.
    /// </summary>
    public class FormsTests
    {
        /// <summary>
        /// Processes window messages for up to 100 rounds of 50 ms, about 5 seconds, then asserts
        /// the condition, so a timeout fails the test.
        /// </summary>
        private static void PumpUntil(Func<bool> done)
        {
            for (int i = 0; i < 100 && !done(); i++)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
            Assert.True(done());
        }

        private class ThemedForm : FrmBase
        {
            /// <summary>
            /// Top is a direct child of the form, while Inner sits inside Panel.
            /// </summary>
            public Button Top = new Button(), Inner = new Button();
            public Panel Panel = new Panel();
            public DataGridView Grid = new DataGridView();

            public ThemedForm()
            {
                Panel.Controls.Add(Inner);
                Controls.AddRange(new Control[] { Top, Panel, Grid });
                Grid.Columns.Add("Name", "Name");
                // Two rows, so the second row's colour can be compared with the first's.
                Grid.Rows.Add("a");
                Grid.Rows.Add("b");
            }
        }

        [Fact]
        public void FrmBaseThemesItsButtonsOnLoadAndPanelsAndGridsOnLoadTheme()
        {
            using (ThemedForm form = new ThemedForm())
            {
                // Kept to show that showing the form alone leaves the panel's colour untouched.
                Color panelColor = form.Panel.BackColor;
                form.Show();
                Application.DoEvents();
                Assert.Equal(ThemeColor.PrimaryColor, form.Top.BackColor);
                Assert.Equal(ThemeColor.SecondaryColor, form.Top.FlatAppearance.BorderColor);
                // On Show only the top-level button is themed; the nested one waits for LoadTheme.
                Assert.NotEqual(ThemeColor.PrimaryColor, form.Inner.BackColor);
                Assert.Equal(panelColor, form.Panel.BackColor);

                form.LoadTheme();
                Assert.Equal(ThemeColor.PrimaryColor, form.Inner.BackColor);
                // Factors 0.8, 0.4 and 0.93 lighten PrimaryColor by different amounts for the
                // panel, the grid lines and the second row.
                Assert.Equal(ThemeColor.ChangeColorBrightness(ThemeColor.PrimaryColor, 0.8), form.Panel.BackColor);
                Assert.Equal(ThemeColor.ChangeColorBrightness(ThemeColor.PrimaryColor, 0.4), form.Grid.GridColor);
                Assert.Equal(ThemeColor.ChangeColorBrightness(ThemeColor.PrimaryColor, 0.93), form.Grid.Rows[1].DefaultCellStyle.BackColor);
                Assert.NotEqual(form.Grid.Rows[1].DefaultCellStyle.BackColor, form.Grid.Rows[0].DefaultCellStyle.BackColor);
            }
        }

        [Fact]
        public void LoadThemeDoesNothingWhenUseLoadThemeIsFalse()
        {
            using (ThemedForm form = new ThemedForm())
            {
                Color top = form.Top.BackColor, inner = form.Inner.BackColor, panel = form.Panel.BackColor, grid = form.Grid.GridColor;
                // With UseLoadTheme false, LoadTheme leaves all four colours as they were.
                form.UseLoadTheme = false;
                form.LoadTheme();
                Assert.Equal(new[] { top, inner, panel, grid }, new[] { form.Top.BackColor, form.Inner.BackColor, form.Panel.BackColor, form.Grid.GridColor });
            }
        }

        [Fact]
        public void ChangeColorBrightnessLightensTowardWhiteAndDarkens()
        {
            Color color = Color.FromArgb(100, 50, 200);
            // Lightening by 0.5 moves each channel half way to 255, dropping the fraction: 100
            // gives 177, 50 gives 152, 200 gives 227. Darkening by 0.5 halves each channel: 50,
            // 25, 100.
            Assert.Equal(Color.FromArgb(177, 152, 227), ThemeColor.ChangeColorBrightness(color, 0.5));
            Assert.Equal(Color.FromArgb(50, 25, 100), ThemeColor.ChangeColorBrightness(color, -0.5));
        }

        [Fact]
        public void WaitFormShowsItsTextUntilClosed()
        {
            // Finds the visible wait dialog, or null when none is shown.
            Func<FrmWait> shown = () => Application.OpenForms.OfType<FrmWait>().FirstOrDefault(f => f.Visible);
            WaitFormManager.ShowWaitForm("Đang tải dữ liệu...");
            PumpUntil(() => shown() != null);
            // Controls[0] is the dialog's only control, the label holding the text.
            Assert.Equal("Đang tải dữ liệu...", shown().Controls[0].Text);

            WaitFormManager.CloseWaitForm();
            PumpUntil(() => shown() == null);

            // Show followed at once by close: a second later no dialog is visible, so a close that
            // comes before the form appears still takes effect.
            WaitFormManager.ShowWaitForm("Đang lưu...");
            WaitFormManager.CloseWaitForm();
            Thread.Sleep(1000);
            Assert.Null(shown());

            // A later show still works after that quick show and close.
            WaitFormManager.ShowWaitForm("Đang in...");
            PumpUntil(() => shown() != null);
            Assert.Equal("Đang in...", shown().Controls[0].Text);
            WaitFormManager.CloseWaitForm();
            PumpUntil(() => shown() == null);
        }

        [Fact]
        public void SetTextFromAnotherThreadGoesThroughTheFormsThread()
        {
            using (Form form = new Form())
            {
                TextBox box = new TextBox();
                form.Controls.Add(box);
                form.Show();
                // SetText is called from a pool thread while the test thread pumps messages, so a
                // call passed to the form's thread can run and the task can finish.
                Task task = Task.Run(() => ThreadHelperClass.SetText(form, box, "Máy 05"));
                PumpUntil(() => task.IsCompleted);
                Assert.Equal("Máy 05", box.Text);
            }
        }
    }
}
