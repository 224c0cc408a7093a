/*
 * Builds a fixed-size About dialog whose labels show the product name and the executing assembly's
 * version, with an OK button that closes it as the accept button.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace QandAi
{
    /// <summary>
    /// Help > About: shows the program's name and version.
    /// </summary>
    public class AboutBox : Form
    {
        private Label lbl_name;
        private Label lbl_version;
        private ctr_btn btn_ok;

        public AboutBox()
        {
            // Runs first because ApplyColorScheme sets colors on the labels and button that this
            // creates.
            InitializeComponent();
            ApplyColorScheme(Color.SteelBlue, Color.Gold, Color.LightSteelBlue);
        }

        private void ApplyColorScheme(Color backcolor, Color forecolor, Color btn_backcolor)
        {
            this.BackColor = backcolor;
            lbl_name.ForeColor = forecolor;
            lbl_version.ForeColor = Color.White;
            btn_ok.BackColor = btn_backcolor;
            btn_ok.ForeColor = backcolor;
        }

        private void InitializeComponent()
        {
            this.lbl_name = new Label();
            this.lbl_version = new Label();
            this.btn_ok = new ctr_btn();
            this.SuspendLayout();
            // 
            // lbl_name
            // 
            this.lbl_name.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Bold);
            this.lbl_name.Location = new Point(12, 12);
            this.lbl_name.Name = "lbl_name";
            this.lbl_name.Size = new Size(296, 28);
            this.lbl_name.Text = Application.ProductName;
            this.lbl_name.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lbl_version
            // 
            this.lbl_version.Location = new Point(12, 44);
            this.lbl_version.Name = "lbl_version";
            this.lbl_version.Size = new Size(296, 20);
            this.lbl_version.Text = "Version " + Assembly.GetExecutingAssembly().GetName().Version.ToString();
            this.lbl_version.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btn_ok
            // 
            this.btn_ok.DialogResult = DialogResult.OK;
            this.btn_ok.Location = new Point(122, 76);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new Size(75, 23);
            this.btn_ok.Text = "OK";
            // 
            // AboutBox
            // 
            this.AcceptButton = this.btn_ok;
            this.ClientSize = new Size(320, 111);
            this.Controls.Add(this.lbl_name);
            this.Controls.Add(this.lbl_version);
            this.Controls.Add(this.btn_ok);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutBox";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "About " + Application.ProductName;
            this.ResumeLayout(false);
        }
    }
}
