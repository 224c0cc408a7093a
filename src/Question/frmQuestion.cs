/*
 * Edits one question and its answer options in memory. The caller sets question and options before
 * showing the form, and both must be non-null because Initialize and the type handler read them
 * straight away. When the form is shown, Initialize copies the question into the fields and
 * selects the type. Selecting a type rebuilds tblLayoutPanel_opt from options_: one answer box for
 * "Q1A", or six checkbox and textbox rows for "Q2-6A". Either save button runs ValidateAll and
 * then Save, which writes the fields back into question_ and refills options_, sets DialogResult
 * to OK, and records in IsAddQuestion which button was used.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using QandAi.Operations;
using System.Text.RegularExpressions;

namespace QandAi.Question
{
    public partial class frmQuestion : Form
    {
        /// <summary>
        /// Save writes the edited title, points, minus and type codes into this object.
        /// </summary>
        private QandAi.Operations.Question question_;
        /// <summary>
        /// Save clears and refills this same list instance, so a caller that passed in its own list
        /// sees the new options.
        /// </summary>
        private List<Option> options_;
        /// <summary>
        /// Message from the last ValidateAll call; it is empty when validation passed, and the
        /// click handlers show it otherwise.
        /// </summary>
        private string strerror;
        /// <summary>
        /// Set to true by "Save &amp; Add More" and to false by "Save" just before Save runs.
        /// </summary>
        private bool isaddqst;

        public QandAi.Operations.Question question
        { 
            //set and get method to select,retun question
            get { return question_; }
            set { question_ = value; }
        }

        public List<Option> options
        {
            //set and get method to select,return options of a question
            get { return options_; }
            set { options_ = value; }
        }

        /// <summary>
        /// The caller can read this after an OK result to tell which save button closed the form.
        /// </summary>
        public bool IsAddQuestion
        {
            get { return isaddqst; }
            set { isaddqst = value; }
        }


        /// <summary>
        /// The buttons take txt_backcolor as their background and backcolor as their text colour,
        /// so button text matches the form background. The option rows built later in
        /// cmb_type_SelectedIndexChanged set LightSteelBlue and Gold themselves, so changing this
        /// scheme does not reach them.
        /// </summary>
        private void ApplyColorScheme(Color backcolor, Color forecolor, Color tbl_forecolor, Color lbl_forecolor, Color txt_backcolor, Color pnl_forecolor)
        {
            //To set the color theme of the form

            this.BackColor = backcolor;
            grb_qst_add.BackColor = backcolor;
            grb_qst_add.ForeColor = forecolor;

            tblLayoutPanel.BackColor = backcolor;
            tblLayoutPanel.ForeColor = tbl_forecolor;

            tblLayoutPanel_opt.BackColor = backcolor;
            tblLayoutPanel_opt.ForeColor = tbl_forecolor;

            pnl_qst.BackColor = backcolor;
            pnl_qst.ForeColor = pnl_forecolor;

            lbl_title.ForeColor = lbl_forecolor;
            lbl_points.ForeColor = lbl_forecolor;
            lbl_minus.ForeColor = lbl_forecolor;
            lbl_type.ForeColor = lbl_forecolor;

            txt_title.BackColor = txt_backcolor;
            txt_points.BackColor = txt_backcolor;
            txt_minus.BackColor = txt_backcolor;
            cmb_type.BackColor = txt_backcolor;

            btn_cancel.BackColor = txt_backcolor;
            btn_save.BackColor = txt_backcolor;
            btn_save_add_qst.BackColor = txt_backcolor;

            btn_cancel.ForeColor = backcolor;
            btn_save.ForeColor = backcolor;
            btn_save_add_qst.ForeColor = backcolor;

        }

        public frmQuestion()
        {
            InitializeComponent();
            ApplyColorScheme(Color.SteelBlue, Color.Gold, Color.White, Color.Gold, Color.LightSteelBlue, Color.Black);
        }

        /// <summary>
        /// Each type code selects one combo item: "Q1A" selects index 0 and "Q2-6A" selects index
        /// 1. Any other code leaves the combo unselected and builds no option rows. The method
        /// returns true on every path.
        /// </summary>
        private bool Initialize()
        {
            txt_title.Text = question_.title;
            txt_points.Text = question_.points;
            txt_minus.Text = question_.minus;
            if (question_.type.Equals("Q1A"))
            {
                // When this selects a different item, SelectedIndexChanged fires and builds the
                // option rows, so the cell read on the next lines already exists.
                cmb_type.SelectedItem = cmb_type.Items[0];
                if (options_.Count > 0)
                {
                    ((TextBox)tblLayoutPanel_opt.GetControlFromPosition(1, 0)).Text = options_[0].title;
                }
            }
            else if (question_.type.Equals("Q2-6A"))
            {
                cmb_type.SelectedItem = cmb_type.Items[1];
                if (options_.Count > 0)
                {
                    int i = 0;
                    // Option i goes into row i. Only six rows exist for them to fill.
                    foreach (Option option in options_)
                    {
                        ((TextBox)tblLayoutPanel_opt.GetControlFromPosition(2, i)).Text = option.title;
                        // Any is_correct value other than "yes" or "no" leaves the checkbox as the
                        // type handler set it.
                        if (option.is_correct == "yes")
                        {
                            ((CheckBox)tblLayoutPanel_opt.GetControlFromPosition(1, i)).Checked = true;
                        }
                        else if (option.is_correct == "no")
                        {
                            ((CheckBox)tblLayoutPanel_opt.GetControlFromPosition(1, i)).Checked = false;
                        }
                        i++;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// The field checks stop at the first failure. In the multiple-choice branch, later checks
        /// can overwrite earlier messages. For example, with no box ticked and one filled option,
        /// the message ends as "Enter atleast two options".
        /// </summary>
        private bool ValidateAll()
        {
            //validation for form and options
            strerror = "";
            // The pattern allows only ASCII digits and also matches the empty string, so the
            // emptiness checks before it are needed. A run of digits beyond int range, such as
            // "99999999999", passes the regex but fails int.TryParse.
            Regex regxnum = new Regex(@"^[0-9]*$");

            // Trim makes a whitespace-only title count as empty.
            if (txt_title.Text.Trim().Length == 0)
            {
                strerror = "The Question field cannot be empty";
            }

            else if (txt_points.Text.Trim().Length == 0)
            {
                strerror = "The Points field cannot be empty";
            }

            else if (!regxnum.IsMatch(txt_points.Text) || !int.TryParse(txt_points.Text, out int points) || points==0)
            {
                strerror = "The Points field must contain a number greater than 0.";
            }

            else if (txt_minus.Text.Trim().Length == 0)
            {
                strerror = "The Negative Points field cannot be empty";
            }

            else if (!regxnum.IsMatch(txt_minus.Text))
            {
                strerror = "The Negative Points field must contain a number";
            }

            else if (cmb_type.SelectedItem == null)
            {
                strerror = "The Type field cannot be empty";
            }

            else if (cmb_type.SelectedItem == cmb_type.Items[0])
            {
                //validation for option title for fast finger type quest.
                if (((TextBox)tblLayoutPanel_opt.GetControlFromPosition(1, 0)).Text.Trim().Length == 0)
                {
                    strerror = "The Answer field cannot be empty";
                }
            }
            else if (cmb_type.SelectedItem == cmb_type.Items[1])
            {
                //validation for option and option titles for Multiple Choice type quest.
                bool flag = false;
                int j = 0;
                // Every row of the multiple-choice grid has a CheckBox in column 1, so this cast
                // holds for all rows.
                for (int i = 0; i < tblLayoutPanel_opt.RowCount; i++)
                {
                    if (((CheckBox)tblLayoutPanel_opt.GetControlFromPosition(1, i)).Checked)
                    {
                        flag = true;
                        break;
                    }
                }
                if (!flag)
                {
                    strerror = "Select atleast one correct option";
                }
                
                // This counts rows with non-blank text. A ticked row with blank text ends the loop
                // early, which can leave j below 2.
                for (int i = 0; i < tblLayoutPanel_opt.RowCount; i++)
                {
                    if (((CheckBox)tblLayoutPanel_opt.GetControlFromPosition(1, i)).Checked &&
                        ((TextBox)tblLayoutPanel_opt.GetControlFromPosition(2, i)).Text.Trim().Length == 0)
                    {
                        strerror = "The correct option cannot be empty";
                        break;
                    }
                    else if (((TextBox)tblLayoutPanel_opt.GetControlFromPosition(2, i)).Text.Trim().Length > 0)
                    {
                        j = j + 1;
                    }
                    
                }
                // This runs last, so it replaces any message set just above. For example, a ticked
                // blank first row stops with j = 0 and ends with this message.
                if (j < 2)
                {
                    strerror = "Enter atleast two options";
                }
            }
            //check error message is empty
            if (strerror.Length > 0)
            {
                return false;
            }
            else
            {
                return true;
            }

        }

        /// <summary>
        /// Expects ValidateAll to have passed. The texts are stored untrimmed.
        /// </summary>
        private void Save()
        {
            //save the question in memory
            question_.title = txt_title.Text;
            question_.points = txt_points.Text;
            question_.minus = txt_minus.Text;

            if (cmb_type.SelectedItem == cmb_type.Items[0])
            {
                question_.type = "Q1A";
                options_.Clear();
                Option option = new Option();
                // Control.Text is enough here, so no cast to TextBox is needed.
                option.title = tblLayoutPanel_opt.GetControlFromPosition(1, 0).Text;
                option.is_correct = "yes";
                options_.Add(option);
            }
            else if (cmb_type.SelectedItem == cmb_type.Items[1])
            {
                question_.type = "Q2-6A";
                options_.Clear();
                // Blank rows are skipped, so rows are packed. Filled rows 0, 2 and 5 become
                // options 0, 1 and 2, and on reopening they fill rows 0, 1 and 2.
                for (int i = 0; i < tblLayoutPanel_opt.RowCount; i++)
                {
                    if (((TextBox)tblLayoutPanel_opt.GetControlFromPosition(2, i)).Text.Trim().Length > 0)
                    {
                        Option option = new Option();
                        option.title = ((TextBox)tblLayoutPanel_opt.GetControlFromPosition(2, i)).Text;
                        if (((CheckBox)tblLayoutPanel_opt.GetControlFromPosition(1, i)).Checked)
                        {
                            option.is_correct = "yes";
                        }
                        else if (!((CheckBox)tblLayoutPanel_opt.GetControlFromPosition(1, i)).Checked)
                        {
                            option.is_correct = "no";
                        }
                        options_.Add(option);
                    }
                }
            }
        }

        /// <summary>
        /// Runs after the form's controls exist, so Initialize can select the type and fill the
        /// cells.
        /// </summary>
        private void frmQuestion_Shown(object sender, EventArgs e)
        {
            Initialize();
        }

        private void tblLayoutPanel_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {
            // Location.Y plus Height equals Bottom, so this draws a light gray underline along
            // each cell's bottom edge.
            e.Graphics.DrawLine(Pens.LightGray, new Point(e.CellBounds.Location.X, e.CellBounds.Location.Y + e.CellBounds.Size.Height), new Point(e.CellBounds.Right, e.CellBounds.Bottom));
        }

        private void tblLayoutPanel_opt_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {
            // Column 0 holds the "Answer" or "Options" label, and it gets no underline.
            if (e.Column > 0)
                e.Graphics.DrawLine(Pens.LightGray, new Point(e.CellBounds.Location.X, e.CellBounds.Location.Y + e.CellBounds.Size.Height), new Point(e.CellBounds.Right, e.CellBounds.Bottom));
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            if (ValidateAll())
            {
                isaddqst = false;
                Save();
                // Setting DialogResult on a modal form closes it. When validation fails, the form
                // stays open with its input kept.
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                //To show error messages
                MessageBox.Show(strerror, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btn_save_add_qst_Click(object sender, EventArgs e)
        {
            if (ValidateAll())
            {
                isaddqst = true;
                Save();
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                //To show error messages
                MessageBox.Show(strerror, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Rows are always rebuilt from options_, not from the old boxes, so text typed before
        /// switching type is dropped.
        /// </summary>
        private void cmb_type_SelectedIndexChanged(object sender, EventArgs e)
        {
            //clear options from the layout panel, disposing each one, since none is used again
            while (tblLayoutPanel_opt.Controls.Count > 0)
            {
                // Disposing a control removes it from its parent's Controls, which lowers Count
                // and lets the loop end.
                tblLayoutPanel_opt.Controls[0].Dispose();
            }
            tblLayoutPanel_opt.Controls.Clear();

            if (cmb_type.SelectedItem == cmb_type.Items[0])
            {
                //If type is fast finger quest, shows only one option 
                tblLayoutPanel_opt.RowCount = 1;
                // One row of 42 pixels, compared with 248 for the six-row layout.
                tblLayoutPanel_opt.Height = 42;

                //Add label
                Label lbl_option = new Label();
                lbl_option.Text = "Answer";
                lbl_option.ForeColor = Color.Gold;
                lbl_option.Margin = new Padding(3, 0, 3, 0);
                lbl_option.Anchor = AnchorStyles.Left;
                tblLayoutPanel_opt.Controls.Add(lbl_option, 0, 0);

                //Add an option
                TextBox txt_option_title = new TextBox();
                if (options_.Count > 0)
                {
                    txt_option_title.Text = options_[0].title;
                }
                else
                {
                    txt_option_title.Text = "";
                }
                txt_option_title.BackColor = Color.LightSteelBlue;
                txt_option_title.Margin = new Padding(3, 3, 3, 3);
                txt_option_title.Anchor = AnchorStyles.Left | AnchorStyles.Right;
                tblLayoutPanel_opt.Controls.Add(txt_option_title, 1, 0);
                // The answer box spans columns 1 and 2, covering the checkbox column that this
                // layout does not use.
                tblLayoutPanel_opt.SetColumnSpan(txt_option_title, 2);
            }
            else if (cmb_type.SelectedItem == cmb_type.Items[1])
            {

                //If type is multiple choice quest, shows six options
                tblLayoutPanel_opt.RowCount = 6;
                tblLayoutPanel_opt.Height = 248;

                //Add label
                Label lbl_option1 = new Label();
                lbl_option1.Text = "Options";
                lbl_option1.ForeColor = Color.Gold;
                lbl_option1.Margin = new Padding(3, 0, 3, 0);
                lbl_option1.Anchor = AnchorStyles.Left;
                tblLayoutPanel_opt.Controls.Add(lbl_option1, 0, 0);

                for (int i = 0; i < tblLayoutPanel_opt.RowCount; i++)
                {
                    //Add a checkbox
                    CheckBox chk_option_is_correct = new CheckBox();
                    chk_option_is_correct.Text = "";
                    // Row i is seeded from options_[i] when it exists. When switching from Fast
                    // Finger, the single stored option with is_correct "yes" makes row 0 ticked.
                    if (options_.Count > 0 && i < options_.Count && options_[i].is_correct == "yes")
                    {
                        chk_option_is_correct.Checked = true;
                    }
                    chk_option_is_correct.Margin = new Padding(3, 3, 3, 3);
                    chk_option_is_correct.Anchor = AnchorStyles.Left;

                    //Add an option
                    TextBox txt_option_title = new TextBox();
                    if (options_.Count > 0 && i < options_.Count)
                    {
                        txt_option_title.Text = options_[i].title;
                    }
                    else
                    {
                        txt_option_title.Text = "";
                    }
                    txt_option_title.BackColor = Color.LightSteelBlue;
                    txt_option_title.Margin = new Padding(3, 3, 3, 3);
                    txt_option_title.Anchor = AnchorStyles.Left | AnchorStyles.Right;

                    //Add both these into the tblLayoutPanel
                    tblLayoutPanel_opt.Controls.Add(chk_option_is_correct, 1, i);
                    tblLayoutPanel_opt.Controls.Add(txt_option_title, 2, i);
                }

                //Add instruction label
                Label lbl_option_des = new Label();
                lbl_option_des.Text = "(Click the checkbox next to the answer to specify the correct answer.)";
                lbl_option_des.Margin = new Padding(3, 0, 3, 0);
                lbl_option_des.Anchor = AnchorStyles.Left;
                lbl_option_des.AutoSize = true;
                // The instruction sits in column 3 of the first row, next to the first option.
                tblLayoutPanel_opt.Controls.Add(lbl_option_des, 3, 0);
            }

        }

    }
}
