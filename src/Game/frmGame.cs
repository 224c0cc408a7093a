using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Operations = QandAi.Operations;


namespace QandAi.Game
{
    /// <summary>
    /// Implements the game info form used in adding and editing a game.
    /// </summary>
    public partial class frmGame : Form
    {
        
        #region Original
        
        /// <summary>
        /// Must be assigned through the game property before the dialog is shown, because
        /// Initialize reads every field of it once the form appears. Save writes the edits back
        /// into this same object, and no copy is made.
        /// </summary>
        private Operations.Game game_;
        private String strerror;
        private bool isaddqst;


        /// <summary>
        /// Contains the basic game info
        /// </summary>
        public Operations.Game game
        {
            get { return game_; }
            set { game_ = value; }
        }


        /// <summary>
        /// Determines if the Save button or the Save and Add Question button is clicked
        /// </summary>
        public bool IsAddQuestion
        {
            get { return isaddqst; }
            set { isaddqst = value; }
        }


        #region Private Methods


        /// <summary>
        /// Applys the specific color scheme to the controls on the game page.
        /// </summary>
        /// <param name="backcolor">The background color of the page</param>
        /// <param name="forecolor">The color of the group box headers</param>
        /// <param name="tbl_forecolor">The backed forecolor of the table</param>
        /// <param name="lbl_forecolor">The forecolor of the labels</param>
        /// <param name="txt_backcolor">The color of the textbox backcolor</param>
        /// <param name="pnl_forecolor">The forecolor of the panel</param>
        private void ApplyColorScheme(Color backcolor, Color forecolor, Color tbl_forecolor, Color lbl_forecolor, Color txt_backcolor, Color pnl_forecolor)
        {
            // The form, group box, table and panel all share the page background so that no seams
            // show between containers. Run this after InitializeComponent, otherwise the designer
            // values would overwrite these colors.
            this.BackColor = backcolor;
            this.grb_gme_add.BackColor = backcolor;
            this.grb_gme_add.ForeColor = forecolor;
            this.tblLayoutPanel.BackColor = backcolor;
            // The table's forecolor reaches only controls that do not set their own. The field
            // labels are recolored below, which leaves mainly the description labels in this
            // color.
            this.tblLayoutPanel.ForeColor = tbl_forecolor;
            this.pnl_gme.BackColor = backcolor;
            this.pnl_gme.ForeColor = pnl_forecolor;
            this.lbl_title.ForeColor = lbl_forecolor;
            this.lbl_timelimit.ForeColor = lbl_forecolor;
            this.lbl_pointslimit.ForeColor = lbl_forecolor;
            this.lbl_startmsg.ForeColor = lbl_forecolor;
            this.lbl_pausemsg.ForeColor = lbl_forecolor;
            this.lbl_winmsg.ForeColor = lbl_forecolor;
            this.lbl_finishmsg.ForeColor = lbl_forecolor;
            this.lbl_pointsperqst.ForeColor = lbl_forecolor;
            this.lbl_allowname.ForeColor = lbl_forecolor;
            this.txt_title.BackColor = txt_backcolor;
            this.txt_timelimit.BackColor = txt_backcolor;
            this.txt_pointslimit.BackColor = txt_backcolor;
            this.txt_startmsg.BackColor = txt_backcolor;
            this.txt_pausemsg.BackColor = txt_backcolor;
            this.txt_winmsg.BackColor = txt_backcolor;
            this.txt_finishmsg.BackColor = txt_backcolor;
            this.txt_pointsperqst.BackColor = txt_backcolor;
            this.cmb_allowname.BackColor = txt_backcolor;
            this.btn_cancel.BackColor = txt_backcolor;
            this.btn_save.BackColor = txt_backcolor;
            this.btn_save_add_qst.BackColor = txt_backcolor;
            // The button text uses the page background color, to contrast with the text box color
            // used as the button background. With the constructor's scheme, that is steel blue
            // text on light steel blue.
            this.btn_cancel.ForeColor = backcolor;
            this.btn_save.ForeColor = backcolor;
            this.btn_save_add_qst.ForeColor = backcolor;
        }


        /// <summary>
        /// Initializes the values of the controls on the game page.
        /// </summary>
        /// <returns>
        /// A boolean value that indicates game was successfully initialized.
        /// </returns>
        private bool Initialize()
        {
            //Set the controls to the values in game
            txt_title.Text = game_.title;
            // All numeric settings are kept as strings on the game, so they are shown without any
            // formatting or conversion.
            txt_timelimit.Text = game_.time_limit;
            txt_pointslimit.Text = game_.points_limit;
            txt_startmsg.Text = game_.start_msg;
            txt_pausemsg.Text = game_.pause_msg;
            txt_winmsg.Text = game_.win_msg;
            txt_finishmsg.Text = game_.finish_msg;
            txt_pointsperqst.Text = game_.question_points;
            // The game value is matched against the combo items "yes" and "no". A stored value
            // outside that list leaves no valid selection, and ValidateAll then blocks saving
            // until the user picks one.
            cmb_allowname.SelectedItem = game_.allow_names;

            //Initialize the focus
            txt_title.Focus();

            return true;
        }


        /// <summary>
        /// Validates all the textbox, combobox and listbox controls.
        /// </summary>
        /// <returns>
        /// A boolean value that indicates an error exists with the text inserted in the text fields.  The error is
        /// stored in strerror.
        /// </returns>
        private bool ValidateAll()
        {
            // Cleared on every call so that an error from an earlier failed attempt does not block
            // a later valid one.
            strerror = "";
            // Titles may contain only ASCII letters, digits and whitespace. For example, "Round 2"
            // passes and "Round #2" fails. The \s class also accepts tabs and line breaks.
            Regex alpha_num = new Regex(@"^[a-zA-Z0-9\s]*$");
            // The pattern also matches an empty string, so emptiness is checked separately before
            // it. Signs, decimals and surrounding spaces are rejected, so " 5" fails while "05"
            // passes.
            Regex num = new Regex(@"^[0-9]*$");

            // Check Title field
            if (txt_title.Text.Trim().Length == 0)
            {
                // The checks form one else-if chain, so only the first failing field is reported,
                // in the on-screen order of the fields. Each empty check comes before its numeric
                // check, so int.TryParse only ever sees a non-empty run of digits.
                strerror = @"The Title field cannot be empty";
            }
            else if (!alpha_num.IsMatch(txt_title.Text))
            {
                strerror = @"The Title field can only have alpha-numeric values and spaces";
            }

            // Check Time field
            else if (txt_timelimit.Text.Trim().Length == 0)
            {
                strerror = @"The Time Limit field cannot be empty";
            }
            else if (!num.IsMatch(txt_timelimit.Text) || !int.TryParse(txt_timelimit.Text, out int time_limit) || time_limit == 0)
            {
                // Zero is rejected here, and so is a run of digits beyond the int range. Because
                // the pattern forbids a minus sign, any value that passes is at least 1.
                strerror = @"The Time Limit field must contain a number greater than 0.";
            }

            // Check Points Limit field
            else if (txt_pointslimit.Text.Trim().Length == 0)
            {
                strerror = @"The Points Limit field cannot be empty";
            }
            else if (!num.IsMatch(txt_pointslimit.Text) || !int.TryParse(txt_pointslimit.Text, out int points_limit) || points_limit == 0)
            {
                // Same rule as the time limit: digits only, and the value must be at least 1.
                strerror = @"The Points Limit field must contain a number greater than 0.";
            }

            // Check the Points Per Question field
            else if (txt_pointsperqst.Text.Trim().Length == 0)
            {
                strerror = @"The Points Per Question field cannot be empty";
            }
            else if (!num.IsMatch(txt_pointsperqst.Text))
            {
                // Unlike the two limits, zero is accepted here, and the value is never converted
                // to a number.
                strerror = @"The Points Per Question field must contain a number.";
            }

            // Check the Start Message field
            else if (txt_startmsg.Text.Trim().Length == 0)
            {
                // The four message fields are only required to hold something other than
                // whitespace; any characters are allowed.
                strerror = @"The Start Message field cannot be empty";
            }

            // Check the Pause Message field
            else if (txt_pausemsg.Text.Trim().Length == 0)
            {
                strerror = @"The Pause Message field cannot be empty";
            }

            // Check the Win Message field
            else if (txt_winmsg.Text.Trim().Length == 0)
            {
                strerror = @"The Win Message field cannot be empty";
            }

            // Check the Finish Message field
            else if (txt_finishmsg.Text.Trim().Length == 0)
            {
                strerror = @"The Finish Message field cannot be empty";
            }

            // Check the Allow Name field
            else if (cmb_allowname.SelectedItem == null)
            {
                // Guarantees SelectedItem is not null when Save calls ToString on it.
                strerror = @"The Allow Name field cannot be empty";
            }

            // If all fields are OK
            if (strerror.Length > 0)
            {
                // A non-empty strerror means some check failed. The caller shows strerror to the
                // user.
                return false;
            }

            return true;
        }

        
        /// <summary>
        /// Copies the field text into game_ exactly as typed, untrimmed. Numbers stay strings. Call
        /// only after ValidateAll returns true, since the allow-name line needs a selected item.
        /// </summary>
        private void Save()
        {
            // Save the info on the form
            game_.title = txt_title.Text;
            game_.time_limit = txt_timelimit.Text;
            game_.points_limit = txt_pointslimit.Text;
            game_.start_msg = txt_startmsg.Text;
            game_.pause_msg = txt_pausemsg.Text;
            game_.win_msg = txt_winmsg.Text;
            game_.finish_msg = txt_finishmsg.Text;
            game_.question_points = txt_pointsperqst.Text;
            // The stored value is "yes" or "no", the same strings Initialize matches against when
            // the dialog is opened again.
            game_.allow_names = cmb_allowname.SelectedItem.ToString();

        }


        #endregion // Private Methods 

        #region Designer Generated Code

        #region Private Events


        /// <summary>
        /// Allowes the code to execute after all the controls on the form 
        /// have been loaded.
        /// </summary>
        private void frmGame_Shown(object sender, EventArgs e)
        {
            // Filling the fields in Shown rather than in the constructor means the caller can
            // assign game after constructing the form. It also means the Focus call in Initialize
            // runs when the form is already visible.
            Initialize();
        }

        #endregion //Private Events 


        /// <summary>
        /// Validates all text fields and closes the game page once text fields 
        /// have passed validation.
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {
            if (ValidateAll())
            {
                // Set before DialogResult closes the dialog, so the caller can read IsAddQuestion
                // after ShowDialog returns OK to decide whether to go on to adding questions.
                isaddqst = false;
                Save();
                // Setting a result other than None closes a modal dialog. On a validation failure
                // the result is left alone, so the form stays open with the user's input intact.
                DialogResult = DialogResult.OK;
            }
            else
            {
                // Nothing is written to game_ on failure, so the caller's object keeps its earlier
                // values.
                MessageBox.Show(strerror, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }


        /// <summary>
        /// Validates all text fields and closes the game page once text fields 
        /// have passed validation.
        /// </summary>
        private void btn_save_add_qst_Click(object sender, EventArgs e)
        { 
            if (ValidateAll())
            {
                // This is the only difference from btn_save_Click. Both handlers validate, save
                // and close the same way.
                isaddqst = true;
                Save();
                // Cancel closes through its designer DialogResult without running Save, so game_
                // is untouched on cancel.
                DialogResult = DialogResult.OK;
            }
            else
            {
                MessageBox.Show(strerror, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }


        /// <summary>
        /// The event occurs after the cell's contents are painted. This displays 
        /// the light gray line that is visible under each question on game page.
        /// </summary>
        private void tblLayoutPanel_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {
            // Draws a light gray line along the bottom edge of every cell, from its bottom-left
            // corner to its bottom-right corner. For example, a cell at Y = 45 with height 45 gets
            // a line at y = 90. Because every cell draws one, the lines join into a full-width
            // rule under each row.
            e.Graphics.DrawLine(System.Drawing.Pens.LightGray, new Point(e.CellBounds.Location.X, e.CellBounds.Location.Y + e.CellBounds.Size.Height), new Point(e.CellBounds.Right, e.CellBounds.Bottom));
        }
        

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components may be null when the designer created no components needing disposal. The
            // base call is still required so the form releases its own handle.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGame));
            this.grb_gme_add = new System.Windows.Forms.GroupBox();
            this.pnl_gme = new System.Windows.Forms.Panel();
            this.btn_save = new QandAi.ctr_btn();
            this.btn_save_add_qst = new QandAi.ctr_btn();
            this.btn_cancel = new QandAi.ctr_btn();
            this.tblLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_timelimit = new System.Windows.Forms.Label();
            this.lbl_pointslimit = new System.Windows.Forms.Label();
            this.lbl_startmsg = new System.Windows.Forms.Label();
            this.lbl_pausemsg = new System.Windows.Forms.Label();
            this.lbl_winmsg = new System.Windows.Forms.Label();
            this.lbl_finishmsg = new System.Windows.Forms.Label();
            this.lbl_pointsperqst = new System.Windows.Forms.Label();
            this.lbl_allowname = new System.Windows.Forms.Label();
            this.txt_title = new System.Windows.Forms.TextBox();
            this.lbl_title_des = new System.Windows.Forms.Label();
            this.txt_timelimit = new System.Windows.Forms.TextBox();
            this.lbl_timelimit_des = new System.Windows.Forms.Label();
            this.txt_pointslimit = new System.Windows.Forms.TextBox();
            this.lbl_pointslimit_des = new System.Windows.Forms.Label();
            this.txt_startmsg = new System.Windows.Forms.TextBox();
            this.lbl_startmsg_des = new System.Windows.Forms.Label();
            this.txt_pausemsg = new System.Windows.Forms.TextBox();
            this.lbl_pausemsg_des = new System.Windows.Forms.Label();
            this.txt_winmsg = new System.Windows.Forms.TextBox();
            this.lbl_winmsg_des = new System.Windows.Forms.Label();
            this.txt_finishmsg = new System.Windows.Forms.TextBox();
            this.lbl_finishmsg_des = new System.Windows.Forms.Label();
            this.txt_pointsperqst = new System.Windows.Forms.TextBox();
            this.lbl_pointsperqst_des = new System.Windows.Forms.Label();
            this.cmb_allowname = new System.Windows.Forms.ComboBox();
            this.lbl_allowname_des = new System.Windows.Forms.Label();
            this.lbl_title = new System.Windows.Forms.Label();
            this.grb_gme_add.SuspendLayout();
            this.pnl_gme.SuspendLayout();
            this.tblLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // grb_gme_add
            // 
            this.grb_gme_add.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grb_gme_add.Controls.Add(this.pnl_gme);
            this.grb_gme_add.Controls.Add(this.tblLayoutPanel);
            this.grb_gme_add.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grb_gme_add.Location = new System.Drawing.Point(1, 0);
            this.grb_gme_add.Name = "grb_gme_add";
            this.grb_gme_add.Size = new System.Drawing.Size(674, 473);
            this.grb_gme_add.TabIndex = 0;
            this.grb_gme_add.TabStop = false;
            this.grb_gme_add.Text = "Add/Edit Game";
            // 
            // pnl_gme
            // 
            this.pnl_gme.Controls.Add(this.btn_save);
            this.pnl_gme.Controls.Add(this.btn_save_add_qst);
            this.pnl_gme.Controls.Add(this.btn_cancel);
            this.pnl_gme.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_gme.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_gme.Location = new System.Drawing.Point(3, 439);
            this.pnl_gme.Name = "pnl_gme";
            this.pnl_gme.Size = new System.Drawing.Size(668, 31);
            this.pnl_gme.TabIndex = 0;
            // 
            // btn_save
            // 
            this.btn_save.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btn_save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_save.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_save.Location = new System.Drawing.Point(506, 3);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(75, 23);
            this.btn_save.TabIndex = 21;
            this.btn_save.Text = "Save";
            this.btn_save.UseVisualStyleBackColor = true;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // btn_save_add_qst
            // 
            this.btn_save_add_qst.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btn_save_add_qst.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_save_add_qst.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_save_add_qst.Location = new System.Drawing.Point(356, 3);
            this.btn_save_add_qst.Name = "btn_save_add_qst";
            this.btn_save_add_qst.Size = new System.Drawing.Size(144, 23);
            this.btn_save_add_qst.TabIndex = 20;
            this.btn_save_add_qst.Text = "Save && Add Questions";
            this.btn_save_add_qst.UseVisualStyleBackColor = true;
            this.btn_save_add_qst.Click += new System.EventHandler(this.btn_save_add_qst_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_cancel.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btn_cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_cancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_cancel.Location = new System.Drawing.Point(587, 3);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(75, 23);
            this.btn_cancel.TabIndex = 22;
            this.btn_cancel.Text = "Cancel";
            this.btn_cancel.UseVisualStyleBackColor = true;
            // 
            // tblLayoutPanel
            // 
            this.tblLayoutPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tblLayoutPanel.ColumnCount = 3;
            this.tblLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16F));
            this.tblLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 39F));
            this.tblLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45F));
            this.tblLayoutPanel.Controls.Add(this.lbl_timelimit, 0, 1);
            this.tblLayoutPanel.Controls.Add(this.lbl_pointslimit, 0, 2);
            this.tblLayoutPanel.Controls.Add(this.lbl_startmsg, 0, 3);
            this.tblLayoutPanel.Controls.Add(this.lbl_pausemsg, 0, 4);
            this.tblLayoutPanel.Controls.Add(this.lbl_winmsg, 0, 5);
            this.tblLayoutPanel.Controls.Add(this.lbl_finishmsg, 0, 6);
            this.tblLayoutPanel.Controls.Add(this.lbl_pointsperqst, 0, 7);
            this.tblLayoutPanel.Controls.Add(this.lbl_allowname, 0, 8);
            this.tblLayoutPanel.Controls.Add(this.txt_title, 1, 0);
            this.tblLayoutPanel.Controls.Add(this.lbl_title_des, 2, 0);
            this.tblLayoutPanel.Controls.Add(this.txt_timelimit, 1, 1);
            this.tblLayoutPanel.Controls.Add(this.lbl_timelimit_des, 2, 1);
            this.tblLayoutPanel.Controls.Add(this.txt_pointslimit, 1, 2);
            this.tblLayoutPanel.Controls.Add(this.lbl_pointslimit_des, 2, 2);
            this.tblLayoutPanel.Controls.Add(this.txt_startmsg, 1, 3);
            this.tblLayoutPanel.Controls.Add(this.lbl_startmsg_des, 2, 3);
            this.tblLayoutPanel.Controls.Add(this.txt_pausemsg, 1, 4);
            this.tblLayoutPanel.Controls.Add(this.lbl_pausemsg_des, 2, 4);
            this.tblLayoutPanel.Controls.Add(this.txt_winmsg, 1, 5);
            this.tblLayoutPanel.Controls.Add(this.lbl_winmsg_des, 2, 5);
            this.tblLayoutPanel.Controls.Add(this.txt_finishmsg, 1, 6);
            this.tblLayoutPanel.Controls.Add(this.lbl_finishmsg_des, 2, 6);
            this.tblLayoutPanel.Controls.Add(this.txt_pointsperqst, 1, 7);
            this.tblLayoutPanel.Controls.Add(this.lbl_pointsperqst_des, 2, 7);
            this.tblLayoutPanel.Controls.Add(this.cmb_allowname, 1, 8);
            this.tblLayoutPanel.Controls.Add(this.lbl_allowname_des, 2, 8);
            this.tblLayoutPanel.Controls.Add(this.lbl_title, 0, 0);
            this.tblLayoutPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblLayoutPanel.Location = new System.Drawing.Point(3, 25);
            this.tblLayoutPanel.Name = "tblLayoutPanel";
            this.tblLayoutPanel.RowCount = 9;
            this.tblLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11F));
            this.tblLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11F));
            this.tblLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11F));
            this.tblLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11F));
            this.tblLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11F));
            this.tblLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11F));
            this.tblLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11F));
            this.tblLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11F));
            this.tblLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.tblLayoutPanel.Size = new System.Drawing.Size(668, 418);
            this.tblLayoutPanel.TabIndex = 0;
            this.tblLayoutPanel.CellPaint += new System.Windows.Forms.TableLayoutCellPaintEventHandler(this.tblLayoutPanel_CellPaint);
            // 
            // lbl_timelimit
            // 
            this.lbl_timelimit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl_timelimit.AutoSize = true;
            this.lbl_timelimit.Location = new System.Drawing.Point(3, 61);
            this.lbl_timelimit.Name = "lbl_timelimit";
            this.lbl_timelimit.Size = new System.Drawing.Size(54, 13);
            this.lbl_timelimit.TabIndex = 1;
            this.lbl_timelimit.Text = "Time Limit";
            // 
            // lbl_pointslimit
            // 
            this.lbl_pointslimit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl_pointslimit.AutoSize = true;
            this.lbl_pointslimit.Location = new System.Drawing.Point(3, 106);
            this.lbl_pointslimit.Name = "lbl_pointslimit";
            this.lbl_pointslimit.Size = new System.Drawing.Size(60, 13);
            this.lbl_pointslimit.TabIndex = 2;
            this.lbl_pointslimit.Text = "Points Limit";
            // 
            // lbl_startmsg
            // 
            this.lbl_startmsg.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl_startmsg.AutoSize = true;
            this.lbl_startmsg.Location = new System.Drawing.Point(3, 151);
            this.lbl_startmsg.Name = "lbl_startmsg";
            this.lbl_startmsg.Size = new System.Drawing.Size(75, 13);
            this.lbl_startmsg.TabIndex = 3;
            this.lbl_startmsg.Text = "Start Message";
            // 
            // lbl_pausemsg
            // 
            this.lbl_pausemsg.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl_pausemsg.AutoSize = true;
            this.lbl_pausemsg.Location = new System.Drawing.Point(3, 196);
            this.lbl_pausemsg.Name = "lbl_pausemsg";
            this.lbl_pausemsg.Size = new System.Drawing.Size(83, 13);
            this.lbl_pausemsg.TabIndex = 4;
            this.lbl_pausemsg.Text = "Pause Message";
            // 
            // lbl_winmsg
            // 
            this.lbl_winmsg.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl_winmsg.AutoSize = true;
            this.lbl_winmsg.Location = new System.Drawing.Point(3, 241);
            this.lbl_winmsg.Name = "lbl_winmsg";
            this.lbl_winmsg.Size = new System.Drawing.Size(72, 13);
            this.lbl_winmsg.TabIndex = 5;
            this.lbl_winmsg.Text = "Win Message";
            // 
            // lbl_finishmsg
            // 
            this.lbl_finishmsg.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl_finishmsg.AutoSize = true;
            this.lbl_finishmsg.Location = new System.Drawing.Point(3, 286);
            this.lbl_finishmsg.Name = "lbl_finishmsg";
            this.lbl_finishmsg.Size = new System.Drawing.Size(80, 13);
            this.lbl_finishmsg.TabIndex = 6;
            this.lbl_finishmsg.Text = "Finish Message";
            // 
            // lbl_pointsperqst
            // 
            this.lbl_pointsperqst.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl_pointsperqst.AutoSize = true;
            this.lbl_pointsperqst.Location = new System.Drawing.Point(3, 331);
            this.lbl_pointsperqst.Name = "lbl_pointsperqst";
            this.lbl_pointsperqst.Size = new System.Drawing.Size(100, 13);
            this.lbl_pointsperqst.TabIndex = 7;
            this.lbl_pointsperqst.Text = "Points Per Question";
            // 
            // lbl_allowname
            // 
            this.lbl_allowname.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl_allowname.AutoSize = true;
            this.lbl_allowname.Location = new System.Drawing.Point(3, 382);
            this.lbl_allowname.Name = "lbl_allowname";
            this.lbl_allowname.Size = new System.Drawing.Size(63, 13);
            this.lbl_allowname.TabIndex = 8;
            this.lbl_allowname.Text = "Allow Name";
            // 
            // txt_title
            // 
            this.txt_title.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txt_title.Location = new System.Drawing.Point(109, 12);
            this.txt_title.Name = "txt_title";
            this.txt_title.Size = new System.Drawing.Size(254, 20);
            this.txt_title.TabIndex = 1;
            // 
            // lbl_title_des
            // 
            this.lbl_title_des.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl_title_des.AutoSize = true;
            this.lbl_title_des.Location = new System.Drawing.Point(369, 16);
            this.lbl_title_des.Name = "lbl_title_des";
            this.lbl_title_des.Size = new System.Drawing.Size(252, 13);
            this.lbl_title_des.TabIndex = 10;
            this.lbl_title_des.Text = "Add a title to your round of trivia for future reference.";
            // 
            // txt_timelimit
            // 
            this.txt_timelimit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txt_timelimit.Location = new System.Drawing.Point(109, 57);
            this.txt_timelimit.Name = "txt_timelimit";
            this.txt_timelimit.Size = new System.Drawing.Size(254, 20);
            this.txt_timelimit.TabIndex = 2;
            // 
            // lbl_timelimit_des
            // 
            this.lbl_timelimit_des.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl_timelimit_des.AutoSize = true;
            this.lbl_timelimit_des.Location = new System.Drawing.Point(369, 61);
            this.lbl_timelimit_des.Name = "lbl_timelimit_des";
            this.lbl_timelimit_des.Size = new System.Drawing.Size(241, 13);
            this.lbl_timelimit_des.TabIndex = 12;
            this.lbl_timelimit_des.Text = "Specify in how much time (min) this game will end.";
            // 
            // txt_pointslimit
            // 
            this.txt_pointslimit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txt_pointslimit.Location = new System.Drawing.Point(109, 102);
            this.txt_pointslimit.Name = "txt_pointslimit";
            this.txt_pointslimit.Size = new System.Drawing.Size(254, 20);
            this.txt_pointslimit.TabIndex = 3;
            // 
            // lbl_pointslimit_des
            // 
            this.lbl_pointslimit_des.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl_pointslimit_des.AutoSize = true;
            this.lbl_pointslimit_des.Location = new System.Drawing.Point(369, 93);
            this.lbl_pointslimit_des.Name = "lbl_pointslimit_des";
            this.lbl_pointslimit_des.Size = new System.Drawing.Size(295, 39);
            this.lbl_pointslimit_des.TabIndex = 14;
            this.lbl_pointslimit_des.Text = "Specify the maximum amount of points a player can earn in a game. Once the number " +
                "of points has been reached then the winner will be declared and the game will end" +
                ".";
            // 
            // txt_startmsg
            // 
            this.txt_startmsg.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txt_startmsg.Location = new System.Drawing.Point(109, 147);
            this.txt_startmsg.Name = "txt_startmsg";
            this.txt_startmsg.Size = new System.Drawing.Size(254, 20);
            this.txt_startmsg.TabIndex = 4;
            // 
            // lbl_startmsg_des
            // 
            this.lbl_startmsg_des.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl_startmsg_des.AutoSize = true;
            this.lbl_startmsg_des.Location = new System.Drawing.Point(369, 144);
            this.lbl_startmsg_des.Name = "lbl_startmsg_des";
            this.lbl_startmsg_des.Size = new System.Drawing.Size(296, 26);
            this.lbl_startmsg_des.TabIndex = 16;
            this.lbl_startmsg_des.Text = "Insert a message here that all your players will see when they enter a game.";
            // 
            // txt_pausemsg
            // 
            this.txt_pausemsg.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txt_pausemsg.Location = new System.Drawing.Point(109, 192);
            this.txt_pausemsg.Name = "txt_pausemsg";
            this.txt_pausemsg.Size = new System.Drawing.Size(254, 20);
            this.txt_pausemsg.TabIndex = 5;
            // 
            // lbl_pausemsg_des
            // 
            this.lbl_pausemsg_des.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl_pausemsg_des.AutoSize = true;
            this.lbl_pausemsg_des.Location = new System.Drawing.Point(369, 189);
            this.lbl_pausemsg_des.Name = "lbl_pausemsg_des";
            this.lbl_pausemsg_des.Size = new System.Drawing.Size(295, 26);
            this.lbl_pausemsg_des.TabIndex = 18;
            this.lbl_pausemsg_des.Text = "If you need to pause the game specify the notifying message that is displayed.";
            // 
            // txt_winmsg
            // 
            this.txt_winmsg.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txt_winmsg.Location = new System.Drawing.Point(109, 237);
            this.txt_winmsg.Name = "txt_winmsg";
            this.txt_winmsg.Size = new System.Drawing.Size(254, 20);
            this.txt_winmsg.TabIndex = 6;
            // 
            // lbl_winmsg_des
            // 
            this.lbl_winmsg_des.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl_winmsg_des.AutoSize = true;
            this.lbl_winmsg_des.Location = new System.Drawing.Point(369, 241);
            this.lbl_winmsg_des.Name = "lbl_winmsg_des";
            this.lbl_winmsg_des.Size = new System.Drawing.Size(237, 13);
            this.lbl_winmsg_des.TabIndex = 20;
            this.lbl_winmsg_des.Text = "Specify the message that is shown to the winner.";
            // 
            // txt_finishmsg
            // 
            this.txt_finishmsg.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txt_finishmsg.Location = new System.Drawing.Point(109, 282);
            this.txt_finishmsg.Name = "txt_finishmsg";
            this.txt_finishmsg.Size = new System.Drawing.Size(254, 20);
            this.txt_finishmsg.TabIndex = 7;
            // 
            // lbl_finishmsg_des
            // 
            this.lbl_finishmsg_des.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl_finishmsg_des.AutoSize = true;
            this.lbl_finishmsg_des.Location = new System.Drawing.Point(369, 279);
            this.lbl_finishmsg_des.Name = "lbl_finishmsg_des";
            this.lbl_finishmsg_des.Size = new System.Drawing.Size(275, 26);
            this.lbl_finishmsg_des.TabIndex = 22;
            this.lbl_finishmsg_des.Text = "When a round of trivia is over, you can specify a custom message here.";
            // 
            // txt_pointsperqst
            // 
            this.txt_pointsperqst.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txt_pointsperqst.Location = new System.Drawing.Point(109, 327);
            this.txt_pointsperqst.Name = "txt_pointsperqst";
            this.txt_pointsperqst.Size = new System.Drawing.Size(254, 20);
            this.txt_pointsperqst.TabIndex = 8;
            // 
            // lbl_pointsperqst_des
            // 
            this.lbl_pointsperqst_des.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl_pointsperqst_des.AutoSize = true;
            this.lbl_pointsperqst_des.Location = new System.Drawing.Point(369, 331);
            this.lbl_pointsperqst_des.Name = "lbl_pointsperqst_des";
            this.lbl_pointsperqst_des.Size = new System.Drawing.Size(164, 13);
            this.lbl_pointsperqst_des.TabIndex = 24;
            this.lbl_pointsperqst_des.Text = "Points for each question in game.";
            // 
            // cmb_allowname
            // 
            this.cmb_allowname.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmb_allowname.Items.AddRange(new object[] {
            "yes",
            "no"});
            this.cmb_allowname.Location = new System.Drawing.Point(109, 378);
            this.cmb_allowname.Name = "cmb_allowname";
            this.cmb_allowname.Size = new System.Drawing.Size(115, 21);
            this.cmb_allowname.TabIndex = 9;
            // 
            // lbl_allowname_des
            // 
            this.lbl_allowname_des.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl_allowname_des.AutoSize = true;
            this.lbl_allowname_des.Location = new System.Drawing.Point(369, 376);
            this.lbl_allowname_des.Name = "lbl_allowname_des";
            this.lbl_allowname_des.Size = new System.Drawing.Size(295, 26);
            this.lbl_allowname_des.TabIndex = 26;
            this.lbl_allowname_des.Text = "Specify if contestants can add their own names to the game. This will override the" +
                " default Player 1, Player 2, etc. ";
            // 
            // lbl_title
            // 
            this.lbl_title.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl_title.AutoSize = true;
            this.lbl_title.Location = new System.Drawing.Point(3, 16);
            this.lbl_title.Name = "lbl_title";
            this.lbl_title.Size = new System.Drawing.Size(27, 13);
            this.lbl_title.TabIndex = 0;
            this.lbl_title.Text = "Title";
            // 
            // frmGame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(676, 474);
            this.Controls.Add(this.grb_gme_add);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmGame";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add/Edit Game";
            this.Shown += new System.EventHandler(this.frmGame_Shown);
            this.grb_gme_add.ResumeLayout(false);
            this.pnl_gme.ResumeLayout(false);
            this.tblLayoutPanel.ResumeLayout(false);
            this.tblLayoutPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        
        #region Contols


        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;


        /// <summary>
        /// The table that lays out the labels, fields and descriptions of the
        /// 'Add/Edit Game' page.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tblLayoutPanel;


        /// <summary>
        /// The main container for the 'Add/Edit Game' page and contains three controls: 
        /// the 'Save and Add Questions' button, 'Save' button, and 'Cancel' button.
        /// </summary>
        private System.Windows.Forms.Panel pnl_gme;


        /// <summary>
        /// The time limit label in the main container for the 'Add/Edit Game' page.
        /// </summary>
        private System.Windows.Forms.Label lbl_timelimit;


        /// <summary>
        /// The insert a maximum amount of points a player can earn before the 
        /// round of trivia ends label in the main container for the 'Add/Edit Game' page.
        /// </summary>
        private System.Windows.Forms.Label lbl_pointslimit;


        /// <summary>
        /// The start message label in the main container for the 'Add/Edit Game' page.
        /// </summary>
        private System.Windows.Forms.Label lbl_startmsg;


        /// <summary>
        /// The pause message label in the main container for the 'Add/Edit Game' page.
        /// </summary>
        private System.Windows.Forms.Label lbl_pausemsg;


        /// <summary>
        /// The win message label in the main container for the 'Add/Edit Game' page.
        /// </summary>
        private System.Windows.Forms.Label lbl_winmsg;


        /// <summary>
        /// The finish message in the main container for the 'Add/Edit Game' page.
        /// </summary>
        private System.Windows.Forms.Label lbl_finishmsg;


        /// <summary>
        /// The points per question in the main container for the 'Add/Edit Game' page.
        /// </summary>
        private System.Windows.Forms.Label lbl_pointsperqst;


        /// <summary>
        /// The allow name label in the main container for the 'Add/Edit Game' page.
        /// </summary>
        private System.Windows.Forms.Label lbl_allowname;


        /// <summary>
        /// The description of the title label in the main container for the 
        /// 'Add/Edit Game' page.
        /// </summary>
        private System.Windows.Forms.Label lbl_title_des;


        /// <summary>
        /// The description of the time limit label in the main container for the 
        /// 'Add/Edit Game' page.
        /// </summary>
        private System.Windows.Forms.Label lbl_timelimit_des;


        /// <summary>
        /// The description of the points limit label in the main container for the 
        /// 'Add/Edit Game' page.
        /// </summary>
        private System.Windows.Forms.Label lbl_pointslimit_des;


        /// <summary>
        /// The description of the start message label in the main container for the
        /// 'Add/Edit Game' page.
        /// </summary>
        private System.Windows.Forms.Label lbl_startmsg_des;


        /// <summary>
        /// The description of the pause message label in the main container for the 
        /// 'Add/Edit Game' page.
        /// </summary>
        private System.Windows.Forms.Label lbl_pausemsg_des;


        /// <summary>
        /// The description of the win message in the main container for the 
        /// 'Add/Edit Game' page.
        /// </summary>
        private System.Windows.Forms.Label lbl_winmsg_des;


        /// <summary>
        /// The description of the finish message in the main container for the 
        /// 'Add/Edit Game' page.
        /// </summary>
        private System.Windows.Forms.Label lbl_finishmsg_des;


        /// <summary>
        /// The description of the points per question label in the main container for the 
        /// 'Add/Edit Game' page.
        /// </summary>
        private System.Windows.Forms.Label lbl_pointsperqst_des;


        /// <summary>
        /// The description of the allow name label in the main container for the 
        /// 'Add/Edit Game' page.
        /// </summary>
        private System.Windows.Forms.Label lbl_allowname_des;


        /// <summary>
        /// The title label in the main container for the 'Add/Edit Game' page.
        /// </summary>
        private System.Windows.Forms.Label lbl_title;


        /// <summary>
        /// The title textbox in the main container for the 
        /// 'Add/Edit Game' page.  The textbox is used to specify the title of 
        /// the game.
        /// </summary>
        private System.Windows.Forms.TextBox txt_title;


        /// <summary>
        /// The time limit textbox in the main container for the 
        /// 'Add/Edit Game' page.  The textbox is used to insert the number of 
        /// minutes a game will last.  Once the game hits this limit it will 
        /// stop and declare a winner.
        /// </summary>
        private System.Windows.Forms.TextBox txt_timelimit;


        /// <summary>
        /// The points limit textbox in the main container for the 
        /// 'Add/Edit Game' page.  The textbox is used to specify a maximum 
        /// amount of points a player can earn before the game ends.
        /// </summary>
        private System.Windows.Forms.TextBox txt_pointslimit;


        /// <summary>
        /// The start message textbox in the main container for the 
        /// 'Add/Edit Game' page.  The textbox is used to specify a message 
        /// that all the players can see when the game is started
        /// </summary>
        private System.Windows.Forms.TextBox txt_startmsg;


        /// <summary>
        /// The pause message textbox in the main container for the 
        /// 'Add/Edit Game' page.  The textbox is used to specify a message that
        /// is displayed to all the players when the game is pasued.
        /// </summary>
        private System.Windows.Forms.TextBox txt_pausemsg;


        /// <summary>
        /// The win message textbox in the main container for the 
        /// 'Add/Edit Game' page.  The textbox is used to specify a message
        /// that is displayed to the winning player when the game has ended.
        /// </summary>
        private System.Windows.Forms.TextBox txt_winmsg;


        /// <summary>
        /// The finish message textbox in the main container for the 
        /// 'Add/Edit Game' page.  The textbox is used to specify a message 
        /// that is displayed when the round of trivia is over.
        /// </summary>
        private System.Windows.Forms.TextBox txt_finishmsg;


        /// <summary>
        /// The points per question label in the main container for the 
        /// 'Add/Edit Game' page.  The textbox is where you specify
        /// the amount of points awarded per question.
        /// </summary>
        private System.Windows.Forms.TextBox txt_pointsperqst;


        /// <summary>
        /// The allow name combo box in the main container for the 
        /// 'Add/Edit Game' page.  You can specify yes or no to indicate
        /// if a player can insert their own names to the game.
        /// </summary>
        private System.Windows.Forms.ComboBox cmb_allowname;


        /// <summary>
        /// Container for the 
        /// 'Add/Edit Game' page.  This container is used to hold all 
        /// other controls.
        /// </summary>
        public System.Windows.Forms.GroupBox grb_gme_add;


        /// <summary>
        /// The 'Save' button on the 'Add/Edit Game' page.
        /// </summary>
        private QandAi.ctr_btn btn_save;


        /// <summary>
        /// The 'Cancel' button on the 'Add/Edit Game' page.
        /// </summary>
        private QandAi.ctr_btn btn_cancel;


        /// <summary>
        /// The 'Save and Add Questions' button on the 'Add/Edit Game' page.
        /// </summary>
        public QandAi.ctr_btn btn_save_add_qst;


        #endregion
        
        #endregion // Designer Generated Code 

        #endregion

    }
}
