namespace QandAi
{
    public class ctr_gme_act : System.Windows.Forms.UserControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lbl_sep1;
        private System.Windows.Forms.Label lbl_sep2;
        public System.Windows.Forms.LinkLabel llbl_qst;
        public System.Windows.Forms.LinkLabel llbl_prf;
        public System.Windows.Forms.LinkLabel llbl_del;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.PictureBox pbox_del;
        public System.Windows.Forms.PictureBox pbox_qst;
        public System.Windows.Forms.PictureBox pbox_prf;

        private void ApplyColorScheme(System.Drawing.Color backcolor,
                                      System.Drawing.Color llbl_forecolor,
                                      System.Drawing.Color lbl_forecolor)
        {
            this.BackColor = backcolor;
            llbl_qst.LinkColor = llbl_forecolor;
            llbl_prf.LinkColor = llbl_forecolor;
            llbl_del.LinkColor = llbl_forecolor;
            lbl_sep1.ForeColor = lbl_forecolor;
            lbl_sep2.ForeColor = lbl_forecolor;

        }

        public ctr_gme_act()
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
            this.lbl_sep2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.llbl_del = new System.Windows.Forms.LinkLabel();
            this.llbl_prf = new System.Windows.Forms.LinkLabel();
            this.llbl_qst = new System.Windows.Forms.LinkLabel();
            this.pbox_qst = new System.Windows.Forms.PictureBox();
            this.pbox_prf = new System.Windows.Forms.PictureBox();
            this.pbox_del = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pbox_qst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbox_prf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbox_del)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_sep1
            // 
            this.lbl_sep1.AutoSize = true;
            this.lbl_sep1.Location = new System.Drawing.Point(64, 2);
            this.lbl_sep1.Name = "lbl_sep1";
            this.lbl_sep1.Size = new System.Drawing.Size(9, 13);
            this.lbl_sep1.TabIndex = 1;
            this.lbl_sep1.Text = "|";
            // 
            // lbl_sep2
            // 
            this.lbl_sep2.AutoSize = true;
            this.lbl_sep2.Location = new System.Drawing.Point(143, 2);
            this.lbl_sep2.Name = "lbl_sep2";
            this.lbl_sep2.Size = new System.Drawing.Size(9, 13);
            this.lbl_sep2.TabIndex = 3;
            this.lbl_sep2.Text = "|";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(143, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(9, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "|";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(64, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(9, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "|";
            // 
            // llbl_del
            // 
            this.llbl_del.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.llbl_del.ImageIndex = 0;
            this.llbl_del.Location = new System.Drawing.Point(150, 16);
            this.llbl_del.Name = "llbl_del";
            this.llbl_del.Size = new System.Drawing.Size(45, 15);
            this.llbl_del.TabIndex = 4;
            this.llbl_del.TabStop = true;
            this.llbl_del.Text = "Delete";
            this.llbl_del.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // llbl_prf
            // 
            this.llbl_prf.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.llbl_prf.ImageIndex = 1;
            this.llbl_prf.Location = new System.Drawing.Point(69, 16);
            this.llbl_prf.Name = "llbl_prf";
            this.llbl_prf.Size = new System.Drawing.Size(75, 15);
            this.llbl_prf.TabIndex = 2;
            this.llbl_prf.TabStop = true;
            this.llbl_prf.Text = "Preferences";
            this.llbl_prf.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // llbl_qst
            // 
            this.llbl_qst.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.llbl_qst.ImageIndex = 2;
            this.llbl_qst.Location = new System.Drawing.Point(1, 16);
            this.llbl_qst.Name = "llbl_qst";
            this.llbl_qst.Size = new System.Drawing.Size(62, 15);
            this.llbl_qst.TabIndex = 0;
            this.llbl_qst.TabStop = true;
            this.llbl_qst.Text = "Questions";
            this.llbl_qst.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pbox_qst
            // 
            this.pbox_qst.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbox_qst.Image = global::QandAi.Properties.Resources.qst;
            this.pbox_qst.Location = new System.Drawing.Point(20, 2);
            this.pbox_qst.Name = "pbox_qst";
            this.pbox_qst.Size = new System.Drawing.Size(16, 16);
            this.pbox_qst.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbox_qst.TabIndex = 7;
            this.pbox_qst.TabStop = false;
            // 
            // pbox_prf
            // 
            this.pbox_prf.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbox_prf.Image = global::QandAi.Properties.Resources.edt_gme_qst;
            this.pbox_prf.Location = new System.Drawing.Point(98, 2);
            this.pbox_prf.Name = "pbox_prf";
            this.pbox_prf.Size = new System.Drawing.Size(16, 16);
            this.pbox_prf.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbox_prf.TabIndex = 8;
            this.pbox_prf.TabStop = false;
            // 
            // pbox_del
            // 
            this.pbox_del.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbox_del.Image = global::QandAi.Properties.Resources.del_gme_qst;
            this.pbox_del.Location = new System.Drawing.Point(162, 2);
            this.pbox_del.Name = "pbox_del";
            this.pbox_del.Size = new System.Drawing.Size(16, 16);
            this.pbox_del.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbox_del.TabIndex = 9;
            this.pbox_del.TabStop = false;
            // 
            // ctr_gme_act
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pbox_del);
            this.Controls.Add(this.pbox_prf);
            this.Controls.Add(this.pbox_qst);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.llbl_del);
            this.Controls.Add(this.lbl_sep2);
            this.Controls.Add(this.llbl_prf);
            this.Controls.Add(this.lbl_sep1);
            this.Controls.Add(this.llbl_qst);
            this.Name = "ctr_gme_act";
            this.Size = new System.Drawing.Size(215, 34);
            ((System.ComponentModel.ISupportInitialize)(this.pbox_qst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbox_prf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbox_del)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
