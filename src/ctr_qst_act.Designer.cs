namespace QandAi
{
    public class ctr_qst_act : System.Windows.Forms.UserControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public System.Windows.Forms.LinkLabel llbl_del;
        private System.Windows.Forms.Label lbl_sep1;
        public System.Windows.Forms.LinkLabel llbl_edt;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.PictureBox pbox_edt;
        public System.Windows.Forms.PictureBox pbox_del;

        private void ApplyColorScheme(System.Drawing.Color backcolor,
                                      System.Drawing.Color llbl_forecolor,
                                      System.Drawing.Color lbl_forecolor)
        {
            this.BackColor = backcolor;
            llbl_edt.LinkColor = llbl_forecolor;
            llbl_del.LinkColor = llbl_forecolor;
            lbl_sep1.ForeColor = lbl_forecolor;

        }

        public ctr_qst_act()
        {
            InitializeComponent();
            ApplyColorScheme(System.Drawing.Color.SteelBlue, 
                            System.Drawing.Color.Brown, 
                            System.Drawing.Color.White);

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
            this.lbl_sep1 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.llbl_del = new System.Windows.Forms.LinkLabel();
            this.llbl_edt = new System.Windows.Forms.LinkLabel();
            this.pbox_edt = new System.Windows.Forms.PictureBox();
            this.pbox_del = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pbox_edt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbox_del)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_sep1
            // 
            this.lbl_sep1.AutoSize = true;
            this.lbl_sep1.Location = new System.Drawing.Point(46, 5);
            this.lbl_sep1.Name = "lbl_sep1";
            this.lbl_sep1.Size = new System.Drawing.Size(9, 13);
            this.lbl_sep1.TabIndex = 8;
            this.lbl_sep1.Text = "|";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(46, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(9, 13);
            this.label1.TabIndex = 10;
            this.label1.Text = "|";
            // 
            // llbl_del
            // 
            this.llbl_del.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.llbl_del.ImageIndex = 0;
            this.llbl_del.Location = new System.Drawing.Point(53, 16);
            this.llbl_del.Name = "llbl_del";
            this.llbl_del.Size = new System.Drawing.Size(45, 15);
            this.llbl_del.TabIndex = 9;
            this.llbl_del.TabStop = true;
            this.llbl_del.Text = "Delete";
            this.llbl_del.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // llbl_edt
            // 
            this.llbl_edt.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.llbl_edt.ImageIndex = 1;
            this.llbl_edt.Location = new System.Drawing.Point(1, 16);
            this.llbl_edt.Name = "llbl_edt";
            this.llbl_edt.Size = new System.Drawing.Size(45, 15);
            this.llbl_edt.TabIndex = 5;
            this.llbl_edt.TabStop = true;
            this.llbl_edt.Text = "Edit";
            this.llbl_edt.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // pbox_edt
            // 
            this.pbox_edt.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbox_edt.Image = global::QandAi.Properties.Resources.qst;
            this.pbox_edt.Location = new System.Drawing.Point(15, 2);
            this.pbox_edt.Name = "pbox_edt";
            this.pbox_edt.Size = new System.Drawing.Size(16, 16);
            this.pbox_edt.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbox_edt.TabIndex = 11;
            this.pbox_edt.TabStop = false;
            // 
            // pbox_del
            // 
            this.pbox_del.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbox_del.Image = global::QandAi.Properties.Resources.del_gme_qst;
            this.pbox_del.Location = new System.Drawing.Point(68, 2);
            this.pbox_del.Name = "pbox_del";
            this.pbox_del.Size = new System.Drawing.Size(16, 16);
            this.pbox_del.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbox_del.TabIndex = 12;
            this.pbox_del.TabStop = false;
            // 
            // ctr_qst_act
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pbox_del);
            this.Controls.Add(this.pbox_edt);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.llbl_del);
            this.Controls.Add(this.lbl_sep1);
            this.Controls.Add(this.llbl_edt);
            this.Name = "ctr_qst_act";
            this.Size = new System.Drawing.Size(118, 34);
            ((System.ComponentModel.ISupportInitialize)(this.pbox_edt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbox_del)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
