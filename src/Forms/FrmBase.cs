/*
 * Applies a shared color theme to a Windows Forms form and its direct children. On load, only the
 * buttons placed directly on the form are recolored, through the overridable OnLoadTheme. Calling
 * LoadTheme also recolors top-level panels, the buttons inside them, and top-level grids, unless
 * UseLoadTheme is false. All colors come from ThemeColor's primary and secondary colors or
 * brightness-shifted variants of them.
 */
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Management;

namespace EltaZo.Forms
{
    public class FrmBase : System.Windows.Forms.Form
    {
        /// <summary>
        /// When false, LoadTheme returns at once without even calling OnLoadTheme; the Load handler
        /// ignores this flag.
        /// </summary>
        public bool UseLoadTheme = true;
        private System.ComponentModel.IContainer components = null;

        public FrmBase()
        {
            InitializeComponent();
        }

        protected virtual void OnLoadTheme()
        {
            foreach (System.Windows.Forms.Control c in Controls)
            {
                // The exact type comparison skips subclasses of Button, and only controls directly
                // on the form are visited, not nested ones.
                if (c.GetType() == typeof(System.Windows.Forms.Button))
                {
                    var rjControl = (System.Windows.Forms.Button)c;
                    rjControl.BackColor = ThemeColor.PrimaryColor;
                    rjControl.ForeColor = System.Drawing.Color.White;
                    rjControl.FlatAppearance.BorderColor = ThemeColor.SecondaryColor;
                }
            }

        }
        public void LoadTheme()
        {
            if (!UseLoadTheme) return;
            OnLoadTheme();
            List<System.Windows.Forms.Panel> panels = FindPanels();
            foreach (System.Windows.Forms.Panel panel in panels)
            {
                panel.BackColor = ThemeColor.ChangeColorBrightness(ThemeColor.PrimaryColor, 0.8);
                foreach (System.Windows.Forms.Control c in panel.Controls)
                {
                    // Buttons inside a panel get the same styling that OnLoadTheme gives to
                    // buttons on the form.
                    if (c.GetType() == typeof(System.Windows.Forms.Button))
                    {
                        var rjControl = (System.Windows.Forms.Button)c;
                        rjControl.BackColor = ThemeColor.PrimaryColor;
                        rjControl.ForeColor = System.Drawing.Color.White;
                        rjControl.FlatAppearance.BorderColor = ThemeColor.SecondaryColor;
                    }
                }
            }

            List<System.Windows.Forms.DataGridView> dataGrids = FindDataGridViews();
            foreach (System.Windows.Forms.DataGridView dataGridView in dataGrids)
            {
                dataGridView.GridColor = ThemeColor.ChangeColorBrightness(ThemeColor.PrimaryColor, 0.4);
                // Only rows already present are tinted, and only those at odd indexes (the second,
                // fourth and so on), so rows added later stay unstyled.
                foreach (System.Windows.Forms.DataGridViewRow row in dataGridView.Rows)
                    if (row.Index % 2 != 0) row.DefaultCellStyle.BackColor = ThemeColor.ChangeColorBrightness(ThemeColor.PrimaryColor, 0.93);
            }
        }
        private void FrmBase_Load(object sender, System.EventArgs e)
        {
            OnLoadTheme();
        }

        public List<System.Windows.Forms.DataGridView> FindDataGridViews()
        {
            // Returns only direct children of the form, so grids inside panels or other containers
            // are not found.
            return this.Controls.OfType<System.Windows.Forms.DataGridView>().ToList();
        }
        public List<System.Windows.Forms.Panel> FindPanels()
        {
            return this.Controls.OfType<System.Windows.Forms.Panel>().ToList();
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
            this.SuspendLayout();
            // 
            // FrmBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Name = "FrmBase";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmBase";
            this.Load += new System.EventHandler(this.FrmBase_Load);
            this.ResumeLayout(false);
        }
    }
}
