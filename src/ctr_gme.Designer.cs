namespace QandAi
{
    public class ctr_gme : System.Windows.Forms.UserControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public System.Windows.Forms.TableLayoutPanel tblLayoutPanel;

        public int RowCount
        {
            get
            {
                return tblLayoutPanel.RowCount;
            }
            set
            {
                tblLayoutPanel.RowCount = value;
            }
        }

        private void ApplyColorScheme(System.Drawing.Color backcolor,
                                      System.Drawing.Color forecolor)
        {
            tblLayoutPanel.BackColor = backcolor;
            tblLayoutPanel.ForeColor = forecolor;

        }

        public ctr_gme()
        {
            InitializeComponent();
            ApplyColorScheme(System.Drawing.Color.SteelBlue, System.Drawing.Color.White);

        }

        public void SetHeader(string[] title, System.Drawing.Font font, 
                                System.Drawing.Color forecolor, System.Windows.Forms.Padding margin)
        {
            System.Windows.Forms.Label newLabel ;
            int counter = 0;
            foreach (string mytitle in title)
            {
                newLabel = new System.Windows.Forms.Label();
                newLabel.Text = mytitle;
                newLabel.Font = font;
                newLabel.ForeColor = forecolor;
                newLabel.Margin = margin ;
                tblLayoutPanel.Controls.Add(newLabel, counter, 0);

                counter = counter + 1;
            }

        }

        private void tblLayoutPanel_CellPaint(object sender, System.Windows.Forms.TableLayoutCellPaintEventArgs e)
        {
            e.Graphics.DrawLine(System.Drawing.Pens.LightGray,
                new System.Drawing.Point(e.CellBounds.Location.X, e.CellBounds.Location.Y + e.CellBounds.Size.Height),
                new System.Drawing.Point(e.CellBounds.Right, e.CellBounds.Bottom));
            
        }



        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tblLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.SuspendLayout();
            // 
            // tblLayoutPanel
            // 
            this.tblLayoutPanel.AutoScroll = true;
            this.tblLayoutPanel.BackColor = System.Drawing.SystemColors.Control;
            this.tblLayoutPanel.ColumnCount = 7;
            this.tblLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 4F));
            this.tblLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tblLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.25F));
            this.tblLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.75F));
            this.tblLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.75F));
            this.tblLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7.25F));
            this.tblLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tblLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblLayoutPanel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tblLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.tblLayoutPanel.Name = "tblLayoutPanel";
            this.tblLayoutPanel.RowCount = 1;
            this.tblLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblLayoutPanel.Size = new System.Drawing.Size(796, 35);
            this.tblLayoutPanel.TabIndex = 1;
            this.tblLayoutPanel.CellPaint += new System.Windows.Forms.TableLayoutCellPaintEventHandler(this.tblLayoutPanel_CellPaint);
            // 
            // ctr_gme
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.tblLayoutPanel);
            this.Name = "ctr_gme";
            this.Size = new System.Drawing.Size(796, 35);
            this.ResumeLayout(false);

        }

        #endregion


    }
}
