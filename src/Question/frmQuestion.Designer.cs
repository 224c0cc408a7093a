namespace QandAi.Question
{
    partial class frmQuestion
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmQuestion));
            this.grb_qst_add = new System.Windows.Forms.GroupBox();
            this.tblLayoutPanel_opt = new System.Windows.Forms.TableLayoutPanel();
            this.pnl_qst = new System.Windows.Forms.Panel();
            this.btn_cancel = new QandAi.ctr_btn();
            this.btn_save = new QandAi.ctr_btn();
            this.btn_save_add_qst = new QandAi.ctr_btn();
            this.tblLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_title = new System.Windows.Forms.Label();
            this.txt_title = new System.Windows.Forms.TextBox();
            this.lbl_points = new System.Windows.Forms.Label();
            this.txt_points = new System.Windows.Forms.TextBox();
            this.lbl_minus = new System.Windows.Forms.Label();
            this.lbl_minus_des = new System.Windows.Forms.Label();
            this.txt_minus = new System.Windows.Forms.TextBox();
            this.lbl_type = new System.Windows.Forms.Label();
            this.cmb_type = new System.Windows.Forms.ComboBox();
            this.shapeContainer2 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.line = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this.grb_qst_add.SuspendLayout();
            this.pnl_qst.SuspendLayout();
            this.tblLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // grb_qst_add
            // 
            this.grb_qst_add.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grb_qst_add.Controls.Add(this.tblLayoutPanel_opt);
            this.grb_qst_add.Controls.Add(this.pnl_qst);
            this.grb_qst_add.Controls.Add(this.tblLayoutPanel);
            this.grb_qst_add.Controls.Add(this.shapeContainer2);
            this.grb_qst_add.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grb_qst_add.Location = new System.Drawing.Point(1, 0);
            this.grb_qst_add.Name = "grb_qst_add";
            this.grb_qst_add.Size = new System.Drawing.Size(674, 473);
            this.grb_qst_add.TabIndex = 0;
            this.grb_qst_add.TabStop = false;
            this.grb_qst_add.Text = "Add/Edit Question";
            // 
            // tblLayoutPanel_opt
            // 
            this.tblLayoutPanel_opt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tblLayoutPanel_opt.ColumnCount = 4;
            this.tblLayoutPanel_opt.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13.5F));
            this.tblLayoutPanel_opt.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 4F));
            this.tblLayoutPanel_opt.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 41.25F));
            this.tblLayoutPanel_opt.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 41.25F));
            this.tblLayoutPanel_opt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblLayoutPanel_opt.Location = new System.Drawing.Point(3, 185);
            this.tblLayoutPanel_opt.Name = "tblLayoutPanel_opt";
            this.tblLayoutPanel_opt.RowCount = 6;
            this.tblLayoutPanel_opt.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.665F));
            this.tblLayoutPanel_opt.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.665F));
            this.tblLayoutPanel_opt.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.665F));
            this.tblLayoutPanel_opt.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.665F));
            this.tblLayoutPanel_opt.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.665F));
            this.tblLayoutPanel_opt.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.675F));
            this.tblLayoutPanel_opt.Size = new System.Drawing.Size(668, 248);
            this.tblLayoutPanel_opt.TabIndex = 2;
            this.tblLayoutPanel_opt.CellPaint += new System.Windows.Forms.TableLayoutCellPaintEventHandler(this.tblLayoutPanel_opt_CellPaint);
            // 
            // pnl_qst
            // 
            this.pnl_qst.Controls.Add(this.btn_cancel);
            this.pnl_qst.Controls.Add(this.btn_save);
            this.pnl_qst.Controls.Add(this.btn_save_add_qst);
            this.pnl_qst.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_qst.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_qst.Location = new System.Drawing.Point(3, 439);
            this.pnl_qst.Name = "pnl_qst";
            this.pnl_qst.Size = new System.Drawing.Size(668, 31);
            this.pnl_qst.TabIndex = 1;
            // 
            // btn_cancel
            // 
            this.btn_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_cancel.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btn_cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_cancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_cancel.Location = new System.Drawing.Point(590, 3);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(75, 23);
            this.btn_cancel.TabIndex = 19;
            this.btn_cancel.Text = "Cancel";
            this.btn_cancel.UseVisualStyleBackColor = true;
            // 
            // btn_save
            // 
            this.btn_save.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btn_save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_save.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_save.Location = new System.Drawing.Point(509, 3);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(75, 23);
            this.btn_save.TabIndex = 18;
            this.btn_save.Text = "Save";
            this.btn_save.UseVisualStyleBackColor = true;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // btn_save_add_qst
            // 
            this.btn_save_add_qst.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btn_save_add_qst.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_save_add_qst.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_save_add_qst.Location = new System.Drawing.Point(388, 3);
            this.btn_save_add_qst.Name = "btn_save_add_qst";
            this.btn_save_add_qst.Size = new System.Drawing.Size(115, 23);
            this.btn_save_add_qst.TabIndex = 17;
            this.btn_save_add_qst.Text = "Save && Add More";
            this.btn_save_add_qst.UseVisualStyleBackColor = true;
            this.btn_save_add_qst.Click += new System.EventHandler(this.btn_save_add_qst_Click);
            // 
            // tblLayoutPanel
            // 
            this.tblLayoutPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tblLayoutPanel.ColumnCount = 3;
            this.tblLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13.5F));
            this.tblLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45.25F));
            this.tblLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 41.25F));
            this.tblLayoutPanel.Controls.Add(this.lbl_title, 0, 0);
            this.tblLayoutPanel.Controls.Add(this.txt_title, 1, 0);
            this.tblLayoutPanel.Controls.Add(this.lbl_points, 0, 1);
            this.tblLayoutPanel.Controls.Add(this.txt_points, 1, 1);
            this.tblLayoutPanel.Controls.Add(this.lbl_minus, 0, 2);
            this.tblLayoutPanel.Controls.Add(this.lbl_minus_des, 2, 2);
            this.tblLayoutPanel.Controls.Add(this.txt_minus, 1, 2);
            this.tblLayoutPanel.Controls.Add(this.lbl_type, 0, 3);
            this.tblLayoutPanel.Controls.Add(this.cmb_type, 1, 3);
            this.tblLayoutPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblLayoutPanel.Location = new System.Drawing.Point(3, 25);
            this.tblLayoutPanel.Name = "tblLayoutPanel";
            this.tblLayoutPanel.RowCount = 4;
            this.tblLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tblLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tblLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tblLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tblLayoutPanel.Size = new System.Drawing.Size(668, 154);
            this.tblLayoutPanel.TabIndex = 0;
            this.tblLayoutPanel.CellPaint += new System.Windows.Forms.TableLayoutCellPaintEventHandler(this.tblLayoutPanel_CellPaint);
            // 
            // lbl_title
            // 
            this.lbl_title.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl_title.AutoSize = true;
            this.lbl_title.Location = new System.Drawing.Point(3, 12);
            this.lbl_title.Name = "lbl_title";
            this.lbl_title.Size = new System.Drawing.Size(49, 13);
            this.lbl_title.TabIndex = 0;
            this.lbl_title.Text = "Question";
            // 
            // txt_title
            // 
            this.txt_title.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txt_title.Location = new System.Drawing.Point(93, 9);
            this.txt_title.Name = "txt_title";
            this.txt_title.Size = new System.Drawing.Size(295, 20);
            this.txt_title.TabIndex = 1;
            // 
            // lbl_points
            // 
            this.lbl_points.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl_points.AutoSize = true;
            this.lbl_points.Location = new System.Drawing.Point(3, 50);
            this.lbl_points.Name = "lbl_points";
            this.lbl_points.Size = new System.Drawing.Size(36, 13);
            this.lbl_points.TabIndex = 2;
            this.lbl_points.Text = "Points";
            // 
            // txt_points
            // 
            this.txt_points.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txt_points.Location = new System.Drawing.Point(93, 47);
            this.txt_points.Name = "txt_points";
            this.txt_points.Size = new System.Drawing.Size(295, 20);
            this.txt_points.TabIndex = 2;
            // 
            // lbl_minus
            // 
            this.lbl_minus.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl_minus.AutoSize = true;
            this.lbl_minus.Location = new System.Drawing.Point(3, 88);
            this.lbl_minus.Name = "lbl_minus";
            this.lbl_minus.Size = new System.Drawing.Size(82, 13);
            this.lbl_minus.TabIndex = 4;
            this.lbl_minus.Text = "Negative Points";
            // 
            // lbl_minus_des
            // 
            this.lbl_minus_des.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl_minus_des.AutoSize = true;
            this.lbl_minus_des.Location = new System.Drawing.Point(395, 82);
            this.lbl_minus_des.Name = "lbl_minus_des";
            this.lbl_minus_des.Size = new System.Drawing.Size(260, 26);
            this.lbl_minus_des.TabIndex = 6;
            this.lbl_minus_des.Text = "Specify how many points the player loses if the player answers incorrectly";
            // 
            // txt_minus
            // 
            this.txt_minus.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txt_minus.Location = new System.Drawing.Point(93, 85);
            this.txt_minus.Name = "txt_minus";
            this.txt_minus.Size = new System.Drawing.Size(295, 20);
            this.txt_minus.TabIndex = 3;
            // 
            // lbl_type
            // 
            this.lbl_type.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl_type.AutoSize = true;
            this.lbl_type.Location = new System.Drawing.Point(3, 127);
            this.lbl_type.Name = "lbl_type";
            this.lbl_type.Size = new System.Drawing.Size(31, 13);
            this.lbl_type.TabIndex = 7;
            this.lbl_type.Text = "Type";
            // 
            // cmb_type
            // 
            this.cmb_type.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmb_type.FormattingEnabled = true;
            this.cmb_type.Items.AddRange(new object[] {
            "Fast Finger Buzz In Question",
            "Audience Polling Multiple Choice Question"});
            this.cmb_type.Location = new System.Drawing.Point(93, 123);
            this.cmb_type.Name = "cmb_type";
            this.cmb_type.Size = new System.Drawing.Size(295, 21);
            this.cmb_type.TabIndex = 4;
            this.cmb_type.SelectedIndexChanged += new System.EventHandler(this.cmb_type_SelectedIndexChanged);
            // 
            // shapeContainer2
            // 
            this.shapeContainer2.Location = new System.Drawing.Point(3, 22);
            this.shapeContainer2.Margin = new System.Windows.Forms.Padding(0);
            this.shapeContainer2.Name = "shapeContainer2";
            this.shapeContainer2.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
            this.line});
            this.shapeContainer2.Size = new System.Drawing.Size(668, 448);
            this.shapeContainer2.TabIndex = 3;
            this.shapeContainer2.TabStop = false;
            // 
            // line
            // 
            this.line.BorderColor = System.Drawing.Color.White;
            this.line.Enabled = false;
            this.line.Name = "line";
            this.line.X1 = 90;
            this.line.X2 = 668;
            this.line.Y1 = 160;
            this.line.Y2 = 160;
            // 
            // frmQuestion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(676, 474);
            this.Controls.Add(this.grb_qst_add);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmQuestion";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add/Edit Question";
            this.Shown += new System.EventHandler(this.frmQuestion_Shown);
            this.grb_qst_add.ResumeLayout(false);
            this.pnl_qst.ResumeLayout(false);
            this.tblLayoutPanel.ResumeLayout(false);
            this.tblLayoutPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tblLayoutPanel;
        private System.Windows.Forms.Panel pnl_qst;
        private System.Windows.Forms.TableLayoutPanel tblLayoutPanel_opt;
        private System.Windows.Forms.Label lbl_title;
        private System.Windows.Forms.TextBox txt_title;
        private System.Windows.Forms.Label lbl_points;
        private System.Windows.Forms.TextBox txt_points;
        private System.Windows.Forms.Label lbl_minus;
        private System.Windows.Forms.Label lbl_minus_des;
        private System.Windows.Forms.TextBox txt_minus;
        private System.Windows.Forms.Label lbl_type;
        private System.Windows.Forms.ComboBox cmb_type;
        public System.Windows.Forms.GroupBox grb_qst_add;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer2;
        private Microsoft.VisualBasic.PowerPacks.LineShape line;
        private ctr_btn btn_cancel;
        private ctr_btn btn_save;
        public ctr_btn btn_save_add_qst;
    }
}
