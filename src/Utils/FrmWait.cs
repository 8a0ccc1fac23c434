/*
 * A small borderless dialog that stays on top and is centred on screen, whose only control is a
 * label filling it; SetText replaces that label's text.
 */
namespace EltaZo.Utils
{
    /// <summary>
    /// The wait dialog that WaitFormManager shows: a borderless box with one line of text.
    /// </summary>
    public class FrmWait : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblText;

        public FrmWait()
        {
            InitializeComponent();
        }

        public void SetText(string text)
        {
            // Like any WinForms control, the label must be changed on the thread that created the
            // form.
            lblText.Text = text;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblText = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblText
            // 
            this.lblText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblText.Name = "lblText";
            this.lblText.TabIndex = 0;
            this.lblText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FrmWait
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 80);
            this.Controls.Add(this.lblText);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmWait";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmWait";
            this.TopMost = true;
            this.ResumeLayout(false);
        }
    }
}
