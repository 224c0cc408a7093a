/*
 * Runs the main window of a trivia game manager. Once the window is shown, it asks the user to log
 * in, then lists that user's games and a chosen game's questions in the two halves of a split
 * container. It works online through DbOperations or offline through XmlOperations, and the mode
 * field chooses the path in every action handler. Any handler whose connection attempt fails can
 * switch to offline, and only Login sets the mode back to online. Row controls carry game or
 * question ids in their Name property, and the click handlers read those names back to find the
 * record to open, edit or delete.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.IO;
using Microsoft.VisualBasic.FileIO;
using QandAi.Operations;
using QandAi.Login;
using QandAi.Game;
using QandAi.Question;



namespace QandAi
{
    /// <summary>
    /// Class for Main Window
    /// </summary>
    public partial class frmMain : Form
    {
        #region COMPONENTS
        /// <summary>
        /// Chooses which store the handlers use. Online goes through op; offline goes through a
        /// newly created XmlOperations.
        /// </summary>
        private enum Mode
        {
            online,
            offline
        }
        /// <summary>
        /// Database helper, replaced by a new instance each time the login dialog returns OK. The
        /// add, edit and delete handlers open and close its connection around each change. The
        /// display methods read from it without calling OpenConnection themselves.
        /// </summary>
        private DbOperations op = null;
        /// <summary>
        /// Offline store helper. Each offline read or write assigns a new XmlOperations here before
        /// using it, so nothing is kept between calls.
        /// </summary>
        private XmlOperations xop = null;

        /// <summary>
        /// Dialog forms are held in fields but created fresh each time one is shown, so no entered
        /// values carry over from one dialog to the next.
        /// </summary>
        private frmLogin frmlogin = null;
        private frmGame frmgame = null;
        private frmQuestion frmquestion = null;
        private AboutBox frmaboutbox = null;

        /// <summary>
        /// Table control for the games list, plus the action control of the most recently built
        /// row. A redisplay replaces both.
        /// </summary>
        private ctr_gme ctr_gme = null;
        private ctr_gme_act ctr_gme_act = null;

        /// <summary>
        /// The question list reuses the ctr_gme table type with its own headers. ctr_qst_act ends
        /// up holding the edit and delete actions of the last question row built.
        /// </summary>
        private ctr_gme ctr_qst = null;
        private ctr_qst_act ctr_qst_act = null;

        /// <summary>
        /// Starts as online. Login sets it from the result of the connection attempt, and the
        /// connection-failure prompts in the handlers can set it to offline.
        /// </summary>
        private Mode mode = Mode.online;
        #endregion



        /// <summary>
        /// Constructor
        /// </summary>
        public frmMain()
        {
            // The controls must exist before their colors can be set, so InitializeComponent runs
            // before ApplyColorScheme.
            InitializeComponent();

            // Steel blue backgrounds, gold text for groups and labels, and brown for link labels.
            ApplyColorScheme(
            Color.SteelBlue,
            Color.Gold, Color.Gold, Color.Brown);
        }


        
        /// <summary>
        /// Apply Color Scheme
        /// </summary>
        /// <param name="backcolor">Back Color</param>
        /// <param name="forecolor">Fore Color</param>
        /// <param name="lbl_forecolor">Label Fore Color</param>
        /// <param name="llbl_forecolor">Link Label Fore Color</param>
        private void ApplyColorScheme(Color backcolor, Color forecolor, Color lbl_forecolor, Color llbl_forecolor)
        {
            // Colors are set control by control for the controls created in InitializeComponent.
            // Row labels and action controls built later by the display methods are not covered
            // here; only the serial number label gets an explicit gold color there.
            this.BackColor = backcolor;

            grbInfo.BackColor = backcolor;
            grbInfo.ForeColor = forecolor;
            pnl_info.BackColor = backcolor;
            pnl_info.ForeColor = forecolor;
            lbl_AppTitle.BackColor = backcolor;
            lbl_AppTitle.ForeColor = lbl_forecolor;
            lbl_welcome.ForeColor = lbl_forecolor;
            pbox_AppLogo.BackColor = backcolor;
            llbl_login.LinkColor = llbl_forecolor;
            llbl_logout.LinkColor = llbl_forecolor;

            // Games half of the split container: the header group with its Add Game link, then the
            // inner display group and the scrolling panel that receives the table.
            grb_gme_hdr.BackColor = backcolor;
            grb_gme_hdr.ForeColor = forecolor;
            llbl_gme_add.LinkColor = llbl_forecolor;

            grb_gme_dsp.BackColor = backcolor;
            grb_gme_dsp.ForeColor = forecolor;
            pnl_gme.BackColor = backcolor;
            pnl_gme.ForeColor = forecolor;

            // Questions half, colored the same way as the games half, including both navigation
            // links.
            grb_qst_hdr.BackColor = backcolor;
            grb_qst_hdr.ForeColor = forecolor;
            llbl_gme_bck.LinkColor = llbl_forecolor;
            llbl_qst_add.LinkColor = llbl_forecolor;

            grb_qst_dsp.BackColor = backcolor;
            grb_qst_dsp.ForeColor = forecolor;
            pnl_qst.BackColor = backcolor;
            pnl_qst.ForeColor = forecolor;

            // The status strip shares the window colors, so the progress texts set by Login and
            // Logout appear in gold.
            statusStrip.BackColor = backcolor;
            statusStrip.ForeColor = forecolor;
        }
        #region LOGIN



        /// <summary>
        /// Authenticate User
        /// </summary>
        /// <param name="username">User Name</param>
        /// <param name="password">Password</param>
        /// <returns>True on Success False on Failure</returns>
        private bool AuthenticateUser(string username, string password)
        {
            // Any exception from LoadUser or from reading the user row becomes false. Login
            // therefore reports "Authentication failed" for errors and wrong credentials alike.
            try
            {
                if (op.LoadUser(username, password))
                {
                    // Reads the first row of the user table loaded by LoadUser and appends an
                    // exclamation mark. For example, a user_name of quizmaster shows as
                    // "quizmaster!" next to the Welcome label.
                    lbl_welcome_name.Text = op.GetUser().Rows[0]["user_name"].ToString() + "!";
                    lbl_welcome_name.ForeColor = Color.LightGreen;

                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }



        /// <summary>
        /// Upload Q-n-Ai Offline Files
        /// </summary>
        /// <returns>True on Success False on Failure</returns>
        public bool Upload()
        {
            // success and fail collect one text line per game, question and option for the final
            // report. success also tells the catch block which games already reached the server.
            string success = "";
            string fail = "";
            // Hold the server ids returned by the add procedures. They replace the offline ids
            // when the children of a game or question are sent.
            string gme_id = "";
            string qst_id = "";

            // The offline games are read before the try block starts, so an error while reading
            // them reaches the caller instead of becoming false.
            xop = new XmlOperations();
            List<Operations.Game> games = xop.GetGamesOffline();

            try
            {
                foreach (Operations.Game game in games)
                {
                    // Every uploaded game is stamped with the logged-in user's id. The user row
                    // must therefore already be loaded by AuthenticateUser, which Login guarantees
                    // by calling Upload only after authentication succeeds.
                    game.created_by = op.GetUser().Rows[0]["user_id"].ToString();

                    // One parameter per game field, followed by an output parameter seeded with 0.
                    // After the procedure runs, the code reads the new game id from
                    // op.ReturnValue.
                    op.AddParameter("param_title", game.title);
                    op.AddParameter("param_allow_names", game.allow_names);
                    op.AddParameter("param_time_limit", game.time_limit);
                    op.AddParameter("param_points_limit", game.points_limit);
                    op.AddParameter("param_start_msg", game.start_msg);
                    op.AddParameter("param_pause_msg", game.pause_msg);
                    op.AddParameter("param_win_msg", game.win_msg);
                    op.AddParameter("param_finish_msg", game.finish_msg);
                    op.AddParameter("param_question_points", game.question_points);
                    op.AddParameter("param_created_by", game.created_by);
                    op.AddOutParameter("param_new_game_id", 0);
                    op.ExecuteStoredProcedure("sp_qandai_game_add");

                    // A ReturnValue above zero counts as success. Convert.ToInt32 gives 0 for a
                    // null string, which counts as a failed game. Non-numeric text throws, which
                    // ends the whole upload in the catch block.
                    if (Convert.ToInt32(op.ReturnValue) > 0)
                    {
                        // The exact wording of this line is searched for in the catch block.
                        // Changing it changes which games are removed from the offline file after
                        // an error.
                        success += "Game (" + game.game_id + ") uploaded successfully.\n";

                        gme_id = op.ReturnValue;

                        // Questions are looked up by the offline game id, but the copies sent to
                        // the server carry the new server id in game_id.
                        List<Operations.Question> questions = xop.GetQuestionsOffline(game.game_id);

                        foreach (Operations.Question question in questions)
                        {
                            // Re-points the question at the server game and gives it the game's
                            // creator, since offline questions are stored with an empty
                            // created_by.
                            question.game_id = gme_id;
                            question.created_by = game.created_by;

                            op.AddParameter("param_title", question.title);
                            op.AddParameter("param_game_id", question.game_id);
                            op.AddParameter("param_minus", question.minus);
                            op.AddParameter("param_points", question.points);
                            op.AddParameter("param_type", question.type);
                            op.AddParameter("param_sort_order", question.sort_order);
                            op.AddParameter("param_created_by", question.created_by);
                            op.AddOutParameter("param_new_question_id", 0);
                            // Same pattern as the game add: parameters, an output parameter seeded
                            // with 0, then the new question id read from op.ReturnValue.
                            op.ExecuteStoredProcedure("sp_qandai_question_add");

                            if (Convert.ToInt32(op.ReturnValue) > 0)
                            {
                                success += "Game (" + game.game_id + ") - Question (" + question.question_id + ") uploaded successfully.\n";

                                qst_id = op.ReturnValue;

                                // Options are read by the offline ids of both game and question,
                                // then re-pointed at the server question. For example, offline
                                // game 2, question 5 uploaded as server question 340: its options
                                // are read with (2, 5) and sent with question_id 340.
                                List<Option> options = xop.GetOptionsOffline(game.game_id, question.question_id);

                                foreach (Option option in options)
                                {
                                    option.question_id = qst_id;

                                    op.AddParameter("param_title", option.title);
                                    op.AddParameter("param_question_id", option.question_id);
                                    op.AddParameter("param_is_correct", option.is_correct);
                                    op.AddOutParameter("param_is_success", 0);
                                    // An option counts as uploaded when ReturnValue converts to a
                                    // number above zero. A failed option does not stop the
                                    // remaining options or questions.
                                    op.ExecuteStoredProcedure("sp_qandai_option_add");

                                    if (Convert.ToInt32(op.ReturnValue) > 0)
                                    {
                                        success += "Game (" + game.game_id + ") - Question (" + question.question_id + ") - Option (" + option.option_id + ") uploaded successfully.\n";
                                    }
                                    else
                                    {
                                        fail += "Game (" + game.game_id + ") - Question (" + question.question_id + ") - Option (" + option.option_id + ") cannot be uploaded.\n";
                                    }
                                }

                            }
                            else
                            {
                                // A failed question skips all of its options; only this one line
                                // is reported for them.
                                fail += "Game (" + game.game_id + ") - Question (" + question.question_id + ") cannot be uploaded.\n";
                            }
                        }
                    }
                    else
                    {
                        // A failed game skips all of its questions and options and adds a single
                        // line to the error list.
                        fail += "Game (" + game.game_id + ") cannot be uploaded.\n";
                    }
                }

                // Shown once, after all games are processed. Returning true means the loop ran to
                // the end, not that every item was accepted; individual failures appear only in
                // this report.
                MessageBox.Show("Upload Status Report:\n" + success + "\n\nErrors:\n" + fail, "Upload", MessageBoxButtons.OK, MessageBoxIcon.Information);

                return true;
            }
            catch (Exception)
            {
                // Login keeps the offline file after false, so the games that were uploaded before
                // the error leave it, and the next upload does not send them again.
                foreach (Operations.Game game in games)
                {
                    if (success.Contains("Game (" + game.game_id + ") uploaded successfully.\n"))
                    {
                        xop.DeleteGameOffline(game.game_id);
                    }
                }
                return false;
            }
        }
        #endregion



        #region GAMES



        /// <summary>
        /// Display Games
        /// </summary>
        private void DisplayGames()
        {
            // Removes the previous table first. With no games, nothing is added back, so the panel
            // stays empty without even a header row.
            pnl_gme.Controls.Clear();

            // Reads the game table from op without opening a connection; Initialize calls
            // LoadGames before the first call here.
            DataTable dt = op.GetGames();

            if (dt.Rows.Count > 0)
            {
                ctr_gme = new ctr_gme();
                ctr_gme.Dock = DockStyle.Fill;
                // One extra row for the header. For example, three games give a RowCount of 4: the
                // header in row 0 and the games in rows 1 to 3.
                ctr_gme.RowCount = dt.Rows.Count + 1;

                // Seven headers for the seven columns filled by the loop, indexes 0 to 6. Adding a
                // column means changing both this array and the Controls.Add calls.
                string[] htxts = {"Sr.", "Title", "Date Added", "Time Limit", "Point Limit", "Status", "Action"};
                Font hfont = new Font(new FontFamily("Microsoft Sans Serif"), 8.25f, FontStyle.Bold);
                ctr_gme.SetHeader(htxts, hfont, Color.Gold, new Padding(0, 4, 0, 0));

                foreach (DataRow dr in dt.Rows)
                {
                    Label lsrn = new Label();
                    // The serial number is the row's position in the table plus one, not the game
                    // id, so it always runs 1, 2, 3 in table order.
                    lsrn.Text = (dt.Rows.IndexOf(dr) + 1).ToString();
                    lsrn.ForeColor = Color.Gold;
                    lsrn.Margin = new Padding(0, 4, 0, 4);
                    lsrn.TextAlign = ContentAlignment.MiddleLeft;

                    Label lttl = new Label();
                    // Titles come back with &quot; in place of double quotes, so they are turned
                    // back into quote characters for display.
                    lttl.Text = dr["title"].ToString().Replace("&quot;", "\"");
                    lttl.Margin = new Padding(0, 4, 0, 4);
                    lttl.TextAlign = ContentAlignment.MiddleLeft;
                    lttl.AutoSize = true;

                    Label ldat = new Label();
                    // created_at is turned into text, parsed back to a DateTime and shown as
                    // year-month-day only. Text that does not parse as a date throws here and
                    // stops the whole list.
                    ldat.Text = Convert.ToDateTime(dr["created_at"].ToString()).ToString("yyyy-MM-dd");
                    ldat.Margin = new Padding(0, 4, 0, 4);
                    ldat.TextAlign = ContentAlignment.MiddleLeft;

                    Label ltml = new Label();
                    // Shows the stored number with a minutes suffix, for example 15 becomes "15
                    // min".
                    ltml.Text = dr["time_limit"].ToString() + " min";
                    ltml.Margin = new Padding(0, 4, 0, 4);
                    ltml.TextAlign = ContentAlignment.MiddleLeft;

                    Label lpbl = new Label();
                    lpbl.Text = dr["points_limit"].ToString();
                    lpbl.Margin = new Padding(0, 4, 0, 4);
                    lpbl.TextAlign = ContentAlignment.MiddleLeft;

                    Label lsts = new Label();
                    lsts.Text = dr["status"].ToString();
                    lsts.Margin = new Padding(0, 4, 0, 4);
                    lsts.TextAlign = ContentAlignment.MiddleLeft;

                    // A new action control for each row. The field is overwritten each time and
                    // ends up holding the last row's control.
                    ctr_gme_act = new ctr_gme_act();
                    ctr_gme_act.Dock = DockStyle.Fill;
                    // All six action controls in a row are named with the game id. The click
                    // handlers read this name back to know which game to show, edit or delete.
                    ctr_gme_act.pbox_qst.Name = ctr_gme_act.llbl_qst.Name = dr["game_id"].ToString();
                    ctr_gme_act.pbox_prf.Name = ctr_gme_act.llbl_prf.Name = dr["game_id"].ToString();
                    ctr_gme_act.pbox_del.Name = ctr_gme_act.llbl_del.Name = dr["game_id"].ToString();
                    // Picture boxes and link labels use different event signatures, so each gets
                    // its own handler. The picture-box handlers forward to the link-label
                    // handlers.
                    ctr_gme_act.pbox_qst.Click += new EventHandler(pbox_qst_Click);
                    ctr_gme_act.llbl_qst.LinkClicked += new LinkLabelLinkClickedEventHandler(llbl_gme_qst_LinkClicked);
                    ctr_gme_act.pbox_prf.Click += new EventHandler(pbox_prf_Click);
                    ctr_gme_act.llbl_prf.LinkClicked += new LinkLabelLinkClickedEventHandler(llbl_gme_prf_LinkClicked);
                    ctr_gme_act.pbox_del.Click += new EventHandler(pbox_gme_del_Click);
                    ctr_gme_act.llbl_del.LinkClicked += new LinkLabelLinkClickedEventHandler(llbl_gme_del_LinkClicked);

                    // The column index follows the header order. The row index is the data
                    // position plus one so every game sits below the header.
                    ctr_gme.tblLayoutPanel.Controls.Add(lsrn, 0, dt.Rows.IndexOf(dr) + 1);
                    ctr_gme.tblLayoutPanel.Controls.Add(lttl, 1, dt.Rows.IndexOf(dr) + 1);
                    ctr_gme.tblLayoutPanel.Controls.Add(ldat, 2, dt.Rows.IndexOf(dr) + 1);
                    ctr_gme.tblLayoutPanel.Controls.Add(ltml, 3, dt.Rows.IndexOf(dr) + 1);
                    ctr_gme.tblLayoutPanel.Controls.Add(lpbl, 4, dt.Rows.IndexOf(dr) + 1);
                    ctr_gme.tblLayoutPanel.Controls.Add(lsts, 5, dt.Rows.IndexOf(dr) + 1);
                    ctr_gme.tblLayoutPanel.Controls.Add(ctr_gme_act, 6, dt.Rows.IndexOf(dr) + 1);
                }

                // The table is added to the panel only after every row is filled.
                pnl_gme.Controls.Add(ctr_gme);
            }
        }



        /// <summary>
        /// Display Offline Games
        /// </summary>
        private void DisplayGamesOffline()
        {
            // Mirrors DisplayGames but reads the offline file. created_at and the limits are shown
            // as stored, titles are not unescaped, and the status column is left blank.
            pnl_gme.Controls.Clear();
            
            xop = new XmlOperations();
            List<Operations.Game> games = xop.GetGamesOffline();

            // An empty or missing game list leaves the panel cleared and shows no table.
            if (games.Count > 0)
            {
                ctr_gme = new ctr_gme();
                ctr_gme.Dock = DockStyle.Fill;
                // Same header-plus-rows sizing as online: n offline games need n + 1 table rows.
                ctr_gme.RowCount = games.Count + 1;

                string[] htxts = {"Sr.", "Title", "Date Added", "Time Limit", "Point Limit", "Status", "Action"};
                Font hfont = new Font(new FontFamily("Microsoft Sans Serif"), 8.25f, FontStyle.Bold);
                ctr_gme.SetHeader(htxts, hfont, Color.Gold, new Padding(0, 4, 0, 0));

                foreach (Operations.Game game in games)
                {
                    Label lsrn = new Label();
                    // The position in the list, plus one, is the serial number and also the table
                    // row below the header.
                    lsrn.Text = (games.IndexOf(game) + 1).ToString();
                    lsrn.ForeColor = Color.Gold;
                    lsrn.Margin = new Padding(0, 4, 0, 4);
                    lsrn.TextAlign = ContentAlignment.MiddleLeft;

                    Label lttl = new Label();
                    lttl.Text = game.title;
                    lttl.Margin = new Padding(0, 4, 0, 4);
                    lttl.TextAlign = ContentAlignment.MiddleLeft;
                    lttl.AutoSize = true;

                    Label ldat = new Label();
                    ldat.Text = game.created_at;
                    ldat.Margin = new Padding(0, 4, 0, 4);
                    ldat.TextAlign = ContentAlignment.MiddleLeft;

                    Label ltml = new Label();
                    ltml.Text = game.time_limit + " min";
                    ltml.Margin = new Padding(0, 4, 0, 4);
                    ltml.TextAlign = ContentAlignment.MiddleLeft;

                    Label lpbl = new Label();
                    lpbl.Text = game.points_limit;
                    lpbl.Margin = new Padding(0, 4, 0, 4);
                    lpbl.TextAlign = ContentAlignment.MiddleLeft;

                    Label lsts = new Label();
                    // Offline games have no status to show, so this column is an empty label that
                    // keeps the grid aligned.
                    lsts.Text = "";
                    lsts.Margin = new Padding(0, 4, 0, 4);
                    lsts.TextAlign = ContentAlignment.MiddleLeft;

                    ctr_gme_act = new ctr_gme_act();
                    ctr_gme_act.Dock = DockStyle.Fill;
                    // Offline game ids go into the names just as server ids do online. The same
                    // handlers serve both modes and branch on the mode field.
                    ctr_gme_act.pbox_qst.Name = ctr_gme_act.llbl_qst.Name = game.game_id;
                    ctr_gme_act.pbox_prf.Name = ctr_gme_act.llbl_prf.Name = game.game_id;
                    ctr_gme_act.pbox_del.Name = ctr_gme_act.llbl_del.Name = game.game_id;
                    ctr_gme_act.pbox_qst.Click += new EventHandler(pbox_qst_Click);
                    ctr_gme_act.llbl_qst.LinkClicked += new LinkLabelLinkClickedEventHandler(llbl_gme_qst_LinkClicked);
                    ctr_gme_act.pbox_prf.Click += new EventHandler(pbox_prf_Click);
                    ctr_gme_act.llbl_prf.LinkClicked += new LinkLabelLinkClickedEventHandler(llbl_gme_prf_LinkClicked);
                    ctr_gme_act.pbox_del.Click += new EventHandler(pbox_gme_del_Click);
                    ctr_gme_act.llbl_del.LinkClicked += new LinkLabelLinkClickedEventHandler(llbl_gme_del_LinkClicked);

                    ctr_gme.tblLayoutPanel.Controls.Add(lsrn, 0, games.IndexOf(game) + 1);
                    ctr_gme.tblLayoutPanel.Controls.Add(lttl, 1, games.IndexOf(game) + 1);
                    ctr_gme.tblLayoutPanel.Controls.Add(ldat, 2, games.IndexOf(game) + 1);
                    ctr_gme.tblLayoutPanel.Controls.Add(ltml, 3, games.IndexOf(game) + 1);
                    ctr_gme.tblLayoutPanel.Controls.Add(lpbl, 4, games.IndexOf(game) + 1);
                    ctr_gme.tblLayoutPanel.Controls.Add(lsts, 5, games.IndexOf(game) + 1);
                    ctr_gme.tblLayoutPanel.Controls.Add(ctr_gme_act, 6, games.IndexOf(game) + 1);
                }

                pnl_gme.Controls.Add(ctr_gme);
            }
        }
        #endregion



        #region QUESTIONS



        /// <summary>
        /// Display Question
        /// </summary>
        /// <param name="gme_id">Game Id</param>
        private void DisplayQuestions(string gme_id)
        {
            // The header takes the title from the first row returned by GetGame. An id with no
            // matching row throws here before the panel is refilled.
            pnl_qst.Controls.Clear();
            grb_qst_hdr.Text = op.GetGame(gme_id).Rows[0]["title"].ToString() + " - Questions";
            // The id of the game on screen is kept in the names of the Add Question picture box
            // and link. The add handlers read it from the sender, and the offline edit and delete
            // handlers read it from llbl_qst_add.Name.
            pbox_qst_add.Name = gme_id;
            llbl_qst_add.Name = gme_id;
            DataTable dt = op.GetQuestions(gme_id);

            if (dt.Rows.Count > 0)
            {
                // Reuses the ctr_gme table control, filled with question columns instead of game
                // columns.
                ctr_qst = new ctr_gme();
                ctr_qst.Dock = DockStyle.Fill;
                ctr_qst.RowCount = dt.Rows.Count + 1;

                // Seven question headers, matching the seven columns the loop fills below.
                string[] htxts = { "Sr.", "Question", "Points", "Minus", "Order", "Type", "Action" };
                Font hfont = new Font(new FontFamily("Microsoft Sans Serif"), 8.25f, FontStyle.Bold);
                ctr_qst.SetHeader(htxts, hfont, Color.Gold, new Padding(0, 4, 0, 0));

                foreach (DataRow dr in dt.Rows)
                {
                    Label lsrn = new Label();
                    lsrn.Text = (dt.Rows.IndexOf(dr) + 1).ToString();
                    lsrn.ForeColor = Color.Gold;
                    lsrn.Margin = new Padding(0, 4, 0, 4);
                    lsrn.TextAlign = ContentAlignment.MiddleLeft;

                    Label lttl = new Label();
                    // Restores double quotes that are stored as &quot;.
                    lttl.Text = dr["title"].ToString().Replace("&quot;", "\"");
                    lttl.Margin = new Padding(0, 4, 0, 4);
                    lttl.TextAlign = ContentAlignment.MiddleLeft;
                    lttl.AutoSize = true;

                    Label lpts = new Label();
                    lpts.Text = dr["points"].ToString();
                    lpts.Margin = new Padding(0, 4, 0, 4);
                    lpts.TextAlign = ContentAlignment.MiddleLeft;

                    Label lmns = new Label();
                    lmns.Text = dr["minus"].ToString();
                    lmns.Margin = new Padding(0, 4, 0, 4);
                    lmns.TextAlign = ContentAlignment.MiddleLeft;

                    Label lsdr = new Label();
                    lsdr.Text = dr["sort_order"].ToString();
                    lsdr.Margin = new Padding(0, 4, 0, 4);
                    lsdr.TextAlign = ContentAlignment.MiddleLeft;

                    Label ltyp = new Label();
                    ltyp.Text = dr["type"].ToString();
                    ltyp.Margin = new Padding(0, 4, 0, 4);
                    ltyp.TextAlign = ContentAlignment.MiddleLeft;

                    // Unlike the game rows, this action control is not set to dock and fill its
                    // cell.
                    ctr_qst_act = new ctr_qst_act();
                    // Both the edit and delete controls carry the question id. The offline
                    // handlers combine it with the game id taken from llbl_qst_add.Name.
                    ctr_qst_act.pbox_edt.Name = ctr_qst_act.llbl_edt.Name = dr["question_id"].ToString();
                    ctr_qst_act.pbox_del.Name = ctr_qst_act.llbl_del.Name = dr["question_id"].ToString();
                    ctr_qst_act.pbox_edt.Click += new EventHandler(pbox_edt_Click);
                    ctr_qst_act.llbl_edt.LinkClicked += new LinkLabelLinkClickedEventHandler(llbl_edt_LinkClicked);
                    ctr_qst_act.pbox_del.Click += new EventHandler(pbox_del_Click);
                    ctr_qst_act.llbl_del.LinkClicked += new LinkLabelLinkClickedEventHandler(llbl_del_LinkClicked);

                    ctr_qst.tblLayoutPanel.Controls.Add(lsrn, 0, dt.Rows.IndexOf(dr) + 1);
                    ctr_qst.tblLayoutPanel.Controls.Add(lttl, 1, dt.Rows.IndexOf(dr) + 1);
                    ctr_qst.tblLayoutPanel.Controls.Add(lpts, 2, dt.Rows.IndexOf(dr) + 1);
                    ctr_qst.tblLayoutPanel.Controls.Add(lmns, 3, dt.Rows.IndexOf(dr) + 1);
                    ctr_qst.tblLayoutPanel.Controls.Add(lsdr, 4, dt.Rows.IndexOf(dr) + 1);
                    ctr_qst.tblLayoutPanel.Controls.Add(ltyp, 5, dt.Rows.IndexOf(dr) + 1);
                    ctr_qst.tblLayoutPanel.Controls.Add(ctr_qst_act, 6, dt.Rows.IndexOf(dr) + 1);
                }

                pnl_qst.Controls.Add(ctr_qst);
            }
        }



        /// <summary>
        /// Display Questions
        /// </summary>
        /// <param name="gme_id">Game Id</param>
        private void DisplayQuestionsOffline(string gme_id)
        {
            // The game id is stored on the add controls before the list is read, so the add and
            // offline edit paths have it even when the game has no questions yet.
            pnl_qst.Controls.Clear();
            pbox_qst_add.Name = gme_id;
            llbl_qst_add.Name = gme_id;

            xop = new XmlOperations();
            // The header uses the offline game's title as stored.
            grb_qst_hdr.Text = xop.GetGameOffline(gme_id).title + " - Questions";

            List<Operations.Question> questions = xop.GetQuestionsOffline(gme_id);

            if (questions.Count > 0)
            {
                ctr_qst = new ctr_gme();
                ctr_qst.Dock = DockStyle.Fill;
                // n questions need n + 1 rows, with row 0 left for the header.
                ctr_qst.RowCount = questions.Count + 1;

                string[] htxts = { "Sr.", "Question", "Points", "Minus", "Order", "Type", "Action" };
                Font hfont = new Font(new FontFamily("Microsoft Sans Serif"), 8.25f, FontStyle.Bold);
                ctr_qst.SetHeader(htxts, hfont, Color.Gold, new Padding(0, 4, 0, 0));

                foreach (Operations.Question question in questions)
                {
                    Label lsrn = new Label();
                    lsrn.Text = (questions.IndexOf(question) + 1).ToString();
                    lsrn.ForeColor = Color.Gold;
                    lsrn.Margin = new Padding(0, 4, 0, 4);
                    lsrn.TextAlign = ContentAlignment.MiddleLeft;

                    Label lttl = new Label();
                    // Question titles are unescaped here, although offline game titles in
                    // DisplayGamesOffline are not.
                    lttl.Text = question.title.Replace("&quot;", "\"");
                    lttl.Margin = new Padding(0, 4, 0, 4);
                    lttl.TextAlign = ContentAlignment.MiddleLeft;
                    lttl.AutoSize = true;

                    Label lpts = new Label();
                    // Points, minus, order and type are already strings in the offline objects and
                    // are shown unchanged.
                    lpts.Text = question.points;
                    lpts.Margin = new Padding(0, 4, 0, 4);
                    lpts.TextAlign = ContentAlignment.MiddleLeft;

                    Label lmns = new Label();
                    lmns.Text = question.minus;
                    lmns.Margin = new Padding(0, 4, 0, 4);
                    lmns.TextAlign = ContentAlignment.MiddleLeft;

                    Label lsdr = new Label();
                    lsdr.Text = question.sort_order;
                    lsdr.Margin = new Padding(0, 4, 0, 4);
                    lsdr.TextAlign = ContentAlignment.MiddleLeft;

                    Label ltyp = new Label();
                    ltyp.Text = question.type;
                    ltyp.Margin = new Padding(0, 4, 0, 4);
                    ltyp.TextAlign = ContentAlignment.MiddleLeft;

                    ctr_qst_act = new ctr_qst_act();
                    // Offline question ids go into the names, exactly as the online list does with
                    // server ids.
                    ctr_qst_act.pbox_edt.Name = ctr_qst_act.llbl_edt.Name = question.question_id;
                    ctr_qst_act.pbox_del.Name = ctr_qst_act.llbl_del.Name = question.question_id;
                    ctr_qst_act.pbox_edt.Click += new EventHandler(pbox_edt_Click);
                    ctr_qst_act.llbl_edt.LinkClicked += new LinkLabelLinkClickedEventHandler(llbl_edt_LinkClicked);
                    ctr_qst_act.pbox_del.Click += new EventHandler(pbox_del_Click);
                    ctr_qst_act.llbl_del.LinkClicked += new LinkLabelLinkClickedEventHandler(llbl_del_LinkClicked);

                    ctr_qst.tblLayoutPanel.Controls.Add(lsrn, 0, questions.IndexOf(question) + 1);
                    ctr_qst.tblLayoutPanel.Controls.Add(lttl, 1, questions.IndexOf(question) + 1);
                    ctr_qst.tblLayoutPanel.Controls.Add(lpts, 2, questions.IndexOf(question) + 1);
                    ctr_qst.tblLayoutPanel.Controls.Add(lmns, 3, questions.IndexOf(question) + 1);
                    ctr_qst.tblLayoutPanel.Controls.Add(lsdr, 4, questions.IndexOf(question) + 1);
                    ctr_qst.tblLayoutPanel.Controls.Add(ltyp, 5, questions.IndexOf(question) + 1);
                    ctr_qst.tblLayoutPanel.Controls.Add(ctr_qst_act, 6, questions.IndexOf(question) + 1);
                }

                pnl_qst.Controls.Add(ctr_qst);
            }
        }
        #endregion



        #region MENU



        /// <summary>
        /// Initialize
        /// </summary>
        /// <returns>True on Success False on Failure</returns>
        private bool Initialize()
        {
            // Loads games, then questions, then options, then builds the games table. An exception
            // in any step becomes false, and the data loaded before that step stays loaded.
            try
            {
                op.LoadGames();

                op.LoadQuestions();

                op.LoadOptions();

                DisplayGames();

                return true;
            }

            catch (Exception)
            {
                return false;
            }
        }



        /// <summary>
        /// Login
        /// </summary>
        private void Login()
        {
            // Each status text stays visible until the next step replaces it, so the last one
            // shown tells how far the login got.
            lblToolStripStatus.Text = "Logging in ...";

            // A fresh login dialog each time. Any result other than OK only resets the status text
            // and leaves everything else as it was.
            frmlogin = new frmLogin();

            if (frmlogin.ShowDialog() == DialogResult.OK)
            {
                // A new DbOperations replaces the previous one whenever the dialog returns OK,
                // even if the connection then fails.
                op = new DbOperations();
                lblToolStripStatus.Text = "Connecting ...";

                if (op.OpenConnection())
                {
                    // The only place in this class that sets the mode back to online.
                    mode = Mode.online;

                    lbl_mode_status.Text = "Online";
                    lbl_mode_status.ForeColor = Color.LightGreen;

                    lblToolStripStatus.Text = "Authenticating " + frmlogin.txtUserName.Text + " ...";
                    // Both the user name and the password are lowercased before authentication.
                    if (AuthenticateUser(frmlogin.txtUserName.Text.ToLower(), frmlogin.txtPassword.Text.ToLower()))
                    {
                        // The offline file sits in a QandAi-II folder under the user's Personal
                        // folder. Its presence alone triggers the upload question.
                        if (File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\QandAi-II\\GamesOffline.xml"))
                        {
                            if (MessageBox.Show("Do you want to upload previously created rounds of trivia?", "Upload", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                lblToolStripStatus.Text = "Upload started ... ";
                                // Upload runs before Initialize, so the games it adds are already
                                // on the server when the game data is loaded and displayed.
                                if (!Upload())
                                {
                                    lblToolStripStatus.Text = "Upload failed ... ";
                                    MessageBox.Show("Unable to upload trivia rounds!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                                else
                                {
                                    // On success, the whole offline file goes to the Recycle Bin,
                                    // with dialogs shown only for errors. On failure, the file
                                    // stays, minus any games the catch block in Upload removed.
                                    FileSystem.DeleteFile(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\QandAi-II\\GamesOffline.xml",
                                    UIOption.OnlyErrorDialogs,
                                    RecycleOption.SendToRecycleBin);

                                    lblToolStripStatus.Text = "Uploaded successfully ... ";
                                }
                            }
                        }

                        // Runs whether the user accepted the upload, declined it, or no offline
                        // file existed.
                        if (!Initialize())
                        {
                            lblToolStripStatus.Text = "Initialization failed ... ";
                            MessageBox.Show("Unable to initialize!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            // The menu and layout change only after Initialize succeeds. On
                            // failure, the window keeps its logged-out look even though the user
                            // was authenticated.
                            menuItemLogin.Enabled = false;

                            menuItemLogout.Enabled = true;

                            // Shows the games half and collapses the questions half, so a new
                            // login always starts on the games list.
                            splitContainer.Panel1Collapsed = false;
                            splitContainer.Panel2Collapsed = true;

                            grbInfo.Visible = true;

                            splitContainer.Visible = true;

                            // The games header is personalized from the first row of the loaded
                            // user table.
                            grb_gme_hdr.Text = op.GetUser().Rows[0]["user_name"].ToString() + "'s Games";

                            lblToolStripStatus.Text = "Logged in successfully ... ";
                        }
                    }
                    else
                    {
                        lblToolStripStatus.Text = "Authentication failed ... ";

                        // The error names the user as typed, before lowercasing.
                        if (MessageBox.Show("Login Failed!\nUnable to authenticate user \"" + frmlogin.txtUserName.Text + "\"", "Error",
                            MessageBoxButtons.RetryCancel, MessageBoxIcon.Error) == DialogResult.Retry)
                        {
                            // Retry calls Login again recursively, and the inner call replaces op,
                            // so this attempt's connection is closed first.
                            op.CloseConnection();
                            Login();
                        }
                    }

                    // Reached after every online outcome, including the return from a retried
                    // Login. It closes whatever connection op holds at that point.
                    op.CloseConnection();
                }
                else
                {
                    lblToolStripStatus.Text = "Connection failed ... ";

                    // Yes switches to offline mode and shows the games from the offline file. No
                    // leaves the main panels as they were and the status at "Connection failed".
                    if (MessageBox.Show("Connection to triviahost.example could not be established\nDo you want to create rounds of trivia now and upload them later?", "Connection failed",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        mode = Mode.offline;

                        // Offline mode has no logged-in user, so the welcome name is cleared.
                        lbl_welcome_name.Text = "";
                        lbl_mode_status.Text = "Offline";
                        lbl_mode_status.ForeColor = Color.Red;

                        splitContainer.Panel1Collapsed = false;
                        splitContainer.Panel2Collapsed = true;

                        grbInfo.Visible = true;

                        splitContainer.Visible = true;

                        grb_gme_hdr.Text = "Games";

                        // In offline mode the login menu items are not changed, so Login stays
                        // enabled and Logout stays disabled.
                        DisplayGamesOffline();

                        lblToolStripStatus.Text = "Ready ... ";
                    }
                }
            }

            else
            {
                lblToolStripStatus.Text = "Ready ...";
            }
        }



        /// <summary>
        /// Logout
        /// </summary>
        private void Logout()
        {
            // Clears the screen and swaps the menu items back. It does not close a connection or
            // change mode or op; the next Login reassigns op when its dialog returns OK.
            lblToolStripStatus.Text = "Logging out ...";
            
            menuItemLogout.Enabled = false;
            
            menuItemLogin.Enabled = true;
            
            lbl_welcome_name.Text = "";
            
            // Resets the Mode caption. The Online or Offline text in lbl_mode_status is left as it
            // was.
            lbl_mode.Text = "Mode";

            // Removes both tables so no earlier user's data stays in the hidden panels.
            pnl_gme.Controls.Clear();
            
            pnl_qst.Controls.Clear();

            // Leaves the games half as the expanded one, so the next login starts there.
            splitContainer.Panel1Collapsed = false;
            
            splitContainer.Panel2Collapsed = true;
            
            // Hides the info bar and the split container, returning the window to its pre-login
            // look.
            grbInfo.Visible = false;

            splitContainer.Visible = false;
            
            
            lblToolStripStatus.Text = "Logged out successfully ...";
        }
        #endregion



        #region FORM EVENTS



        /// <summary>
        /// Form Shown Event
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event Argument</param>
        private void frmMain_Shown(object sender, EventArgs e)
        {
            // Login runs on Shown rather than in the constructor, so the main window is already on
            // screen behind the login dialog.
            Login();
        }



        /// <summary>
        /// Form Close Event
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event Argument</param>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Every close asks for confirmation, including File > Exit. No cancels the close; Yes
            // runs Logout before the form goes away.
            if (MessageBox.Show("Are you sure to exit?", "Exit", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                e.Cancel = true;
            }

            else
            {
                Logout();
            }
        }
        #endregion



        #region MENU EVENTS



        /// <summary>
        /// File > Login
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event Argument</param>
        private void menuItemLogin_Click(object sender, EventArgs e)
        {
            // Login is enabled only while no online session is active, since a successful online
            // login disables this menu item.
            Login();
        }



        /// <summary>
        /// File > Logout
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event Argument</param>
        private void menuItemLogout_Click(object sender, EventArgs e)
        {
            Logout();
        }



        /// <summary>
        /// File > Exit
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event Argument</param>
        private void menuItemExit_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, so the exit confirmation comes from frmMain_FormClosing.
            this.Close();
        }



        /// <summary>
        /// Help > About
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event Argument</param>
        private void menuItemAbout_Click(object sender, EventArgs e)
        {
            // Shown modally with this window as its owner.
            frmaboutbox = new AboutBox();
            frmaboutbox.ShowDialog(this);
        }
        #endregion



        #region NAVIGATION EVENTS



        /// <summary>
        /// Navigation Back to Games
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event Argument</param>
        private void llbl_gme_bck_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Only changes which half of the split container is collapsed. The games table is not
            // rebuilt, so it shows what was last displayed.
            splitContainer.Panel2Collapsed = true;
            splitContainer.Panel1Collapsed = false;
        }



        /// <summary>
        /// Link Label Add Game Clicked
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event Argument</param>
        private void llbl_gme_add_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the game dialog in add mode with the Save and Add Question button visible.
            frmgame = new frmGame();
            frmgame.Text = "Add Game";
            frmgame.grb_gme_add.Text = "Add Game";
            frmgame.btn_save_add_qst.Visible = true;

            // The fields the user must supply start empty. The four messages and allow_names "yes"
            // are pre-filled defaults the user can change.
            Operations.Game ngame = new Operations.Game();
            ngame.title = "";
            ngame.time_limit = "";
            ngame.points_limit = "";
            ngame.start_msg = "Game Starting In A Moment";
            ngame.pause_msg = "Game Paused";
            ngame.win_msg = "Congratulations!  You Have Won the Game!!!";
            ngame.finish_msg = "Round Finished";
            ngame.question_points = "";
            ngame.allow_names = "yes";

            frmgame.game = ngame;

            if (frmgame.ShowDialog() == DialogResult.OK)
            {
                // The dialog may hand back a different object, so ngame is read again from
                // frmgame.game.
                ngame = frmgame.game;

                if (mode == Mode.online)
                {
                    if (op.OpenConnection())
                    {
                        // created_by comes from the logged-in user's row, read while the
                        // connection is open.
                        ngame.created_by = op.GetUser().Rows[0]["user_id"].ToString();
                        if (op.AddGame(ngame))
                        {
                            if (frmgame.IsAddQuestion)
                            {
                                // Passes a new LinkLabel named with the new game id from
                                // op.ReturnValue, the same sender shape a click on Add Question
                                // gives. The question dialog opens before the games list is
                                // refreshed and while this connection is still open.
                                LinkLabel nllblSender = new LinkLabel();
                                nllblSender.Name = op.ReturnValue;
                                llbl_qst_add_LinkClicked(nllblSender, e);
                            }

                            // Rebuilds the games table so the new game appears.
                            DisplayGames();
                        }
                        else
                        {
                            MessageBox.Show("Unable to add new game", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        op.CloseConnection();
                    }
                    else
                    {
                        // The same offline switch appears in every online handler: set the mode,
                        // clear the welcome name, call op.UnLoadAll, clear both panels, show the
                        // offline games, and return to the games half.
                        if (MessageBox.Show("Connection to triviahost.example could not be established\nDo you want to create rounds of trivia now and upload them later?", "Connection failed",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            mode = Mode.offline;

                            lbl_welcome_name.Text = "";
                            lbl_mode_status.Text = "Offline";
                            lbl_mode_status.ForeColor = Color.Red;

                            // Drops the data loaded in op before the window switches to offline
                            // data.
                            op.UnLoadAll();

                            pnl_gme.Controls.Clear();
                            pnl_qst.Controls.Clear();

                            DisplayGamesOffline();

                            splitContainer.Panel1Collapsed = false;
                            splitContainer.Panel2Collapsed = true;

                            grb_gme_hdr.Text = "Games";

                            lblToolStripStatus.Text = "Ready ... ";
                        }
                    }
                }

                else if (mode == Mode.offline)
                {
                    // A new XmlOperations for the offline add. Its ReturnValue after
                    // AddGameOffline is the id given to the new game.
                    xop = new XmlOperations();
                    
                    if (xop.AddGameOffline(ngame))
                    {
                        if (frmgame.IsAddQuestion)
                        {
                            LinkLabel nllblSender = new LinkLabel();
                            // Uses the offline id of the new game as the Name the question handler
                            // reads as the game id.
                            nllblSender.Name = xop.ReturnValue;
                            llbl_qst_add_LinkClicked(nllblSender, e);
                        }

                        // Refreshes from the offline file after the question dialog chain, if any,
                        // has finished.
                        DisplayGamesOffline();
                    }
                    else
                    {
                        MessageBox.Show("Unable to add new game", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }



        /// <summary>
        /// Link Label Questions Clicked (Navigation)
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event Argument</param>
        private void llbl_gme_qst_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The cast holds for both routes: clicks on the link itself, and picture-box clicks
            // forwarded by pbox_qst_Click with a LinkLabel named after the game id.
            LinkLabel llbl_sender = (LinkLabel)sender;

            if (mode == Mode.online)
            {
                DisplayQuestions(llbl_sender.Name);
            }

            else if (mode == Mode.offline)
            {
                DisplayQuestionsOffline(llbl_sender.Name);
            }

            // Switches to the questions half after the table for the chosen game is built.
            splitContainer.Panel1Collapsed = true;
            splitContainer.Panel2Collapsed = false;
        }



        /// <summary>
        /// Link Label Game Profile Clicked (Navigation)
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event Argument</param>
        private void llbl_gme_prf_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Same dialog as add, but titled Edit Game and without the Save and Add Question
            // button.
            frmgame = new frmGame();
            frmgame.Text = "Edit Game";
            frmgame.grb_gme_add.Text = "Edit Game";
            frmgame.btn_save_add_qst.Visible = false;

            if (mode == Mode.online)
            {
                // Online edit copies every column of the game row into a Game object, including
                // the id and creation data, so EditGame receives the full record. The row is read
                // without opening a connection.
                DataRow dr = op.GetGame(((LinkLabel)sender).Name).Rows[0];

                Operations.Game ngame = new Operations.Game();
                ngame.game_id = dr["game_id"].ToString();
                ngame.title = dr["title"].ToString();
                ngame.time_limit = dr["time_limit"].ToString();
                ngame.points_limit = dr["points_limit"].ToString();
                ngame.start_msg = dr["start_msg"].ToString();
                ngame.pause_msg = dr["pause_msg"].ToString();
                ngame.win_msg = dr["win_msg"].ToString();
                ngame.finish_msg = dr["finish_msg"].ToString();
                ngame.question_points = dr["question_points"].ToString();
                ngame.allow_names = dr["allow_names"].ToString();
                ngame.created_at = dr["created_at"].ToString();
                ngame.created_by = dr["created_by"].ToString();

                frmgame.game = ngame;

                if (frmgame.ShowDialog() == DialogResult.OK)
                {
                    ngame = frmgame.game;

                    // The connection is opened only after the dialog closes with OK and is closed
                    // after the edit, whether it succeeded or not.
                    if (op.OpenConnection())
                    {
                        if (op.EditGame(ngame))
                        {
                            DisplayGames();
                        }
                        else
                        {
                            MessageBox.Show("Unable to edit game", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        op.CloseConnection();
                    }
                    else
                    {
                        if (MessageBox.Show("Connection to triviahost.example could not be established\nDo you want to create rounds of trivia now and upload them later?", "Connection failed",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            mode = Mode.offline;

                            lbl_welcome_name.Text = "";
                            lbl_mode_status.Text = "Offline";
                            lbl_mode_status.ForeColor = Color.Red;

                            op.UnLoadAll();

                            pnl_gme.Controls.Clear();
                            pnl_qst.Controls.Clear();

                            DisplayGamesOffline();

                            splitContainer.Panel1Collapsed = false;
                            splitContainer.Panel2Collapsed = true;

                            grb_gme_hdr.Text = "Games";

                            lblToolStripStatus.Text = "Ready ... ";
                        }
                    }
                }
            }

            else if (mode == Mode.offline)
            {
                xop = new XmlOperations();
                // Offline edit loads the stored Game by the id in the sender's Name and passes it
                // to the dialog as it is.
                Operations.Game game = xop.GetGameOffline(((LinkLabel)sender).Name);
                frmgame.game = game;

                if (frmgame.ShowDialog() == DialogResult.OK)
                {
                    game = frmgame.game;

                    // Writes the edited game back to the offline file; the list is rebuilt only
                    // when the write reports success.
                    if (xop.EditGameOffline(game))
                    {
                        DisplayGamesOffline();
                    }
                    else
                    {
                        MessageBox.Show("Unable to edit game", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }



        /// <summary>
        /// Link Label Game Delete Clicked (Navigation)
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event Argument</param>
        private void llbl_gme_del_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Online delete opens the connection before reading the row and asking for
            // confirmation. It closes the connection whether or not the user confirms.
            if (mode == Mode.online)
            {
                if (op.OpenConnection())
                {
                    DataRow dr = op.GetGame(((LinkLabel)sender).Name).Rows[0];

                    // The confirmation names the game by its stored title.
                    if (MessageBox.Show("Are you sure to delete " + dr["title"].ToString(), "Confirmation",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // The id passed to DeleteGame comes from the row read above, not from the
                        // sender's Name directly.
                        if (op.DeleteGame(dr["game_id"].ToString()))
                        {
                            DisplayGames();
                        }
                        else
                        {
                            MessageBox.Show("Unable to delete game", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }

                    op.CloseConnection();
                }
                else
                {
                    if (MessageBox.Show("Connection to triviahost.example could not be established\nDo you want to create rounds of trivia now and upload them later?", "Connection failed",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        mode = Mode.offline;

                        lbl_welcome_name.Text = "";
                        lbl_mode_status.Text = "Offline";
                        lbl_mode_status.ForeColor = Color.Red;

                        op.UnLoadAll();

                        pnl_gme.Controls.Clear();
                        pnl_qst.Controls.Clear();

                        DisplayGamesOffline();

                        splitContainer.Panel1Collapsed = false;
                        splitContainer.Panel2Collapsed = true;

                        grb_gme_hdr.Text = "Games";

                        lblToolStripStatus.Text = "Ready ... ";
                    }
                }
            }

            else if (mode == Mode.offline)
            {
                xop = new XmlOperations();
                // Loads the offline game first so the confirmation can show its title.
                Operations.Game game = xop.GetGameOffline(((LinkLabel)sender).Name);

                if (MessageBox.Show("Are you sure to delete " + game.title, "Confirmation",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Deletes by the id of the loaded game; a false result shows an error and
                    // keeps the list as it was.
                    if (xop.DeleteGameOffline(game.game_id))
                    {
                        DisplayGamesOffline();
                    }
                    else
                    {
                        MessageBox.Show("Unable to delete game", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }



        /// <summary>
        /// Link Label Question Add Clicked
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event Argument</param>
        private void llbl_qst_add_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the question dialog in add mode with Save and Add Question enabled and
            // visible.
            frmquestion = new frmQuestion();
            frmquestion.Text = "Add Question";
            frmquestion.grb_qst_add.Text = "Add Question";
            frmquestion.btn_save_add_qst.Enabled = true;
            frmquestion.btn_save_add_qst.Visible = true;

            Operations.Question question = new Operations.Question();
            question.title = "";
            // The sender's Name is the game id. It comes from the Add Question link or picture
            // box, whose names the display methods set, or from the add-game and chained-add
            // paths.
            question.game_id = ((LinkLabel)sender).Name;
            // New questions start with minus "0", type "Q1A" and an empty option list.
            question.minus = "0";
            question.type = "Q1A";

            List<Option> options = new List<Option>();

            if (mode == Mode.online)
            {
                // Points default to the game's question_points. The sort order is the current
                // question count plus one, so a game with 4 questions proposes "5".
                question.points = op.GetGame(((LinkLabel)sender).Name).Rows[0]["question_points"].ToString();
                question.sort_order = (op.GetQuestions(((LinkLabel)sender).Name).Rows.Count + 1).ToString();
                question.created_by = op.GetUser().Rows[0]["user_id"].ToString();

                frmquestion.question = question;
                frmquestion.options = options;

                if (frmquestion.ShowDialog() == DialogResult.OK)
                {
                    question = frmquestion.question;
                    options = frmquestion.options;

                    if (op.OpenConnection())
                    {
                        // Options are saved only after the question, because each one needs the
                        // new question id from op.ReturnValue.
                        if (op.AddQuestion(question))
                        {
                            string question_id = op.ReturnValue;

                            foreach (Option option in options)
                            {
                                option.question_id = question_id;
                                op.AddOption(option);
                            }

                            // Reloads questions and options in op before the next dialog or
                            // redisplay reads them.
                            op.LoadQuestions();
                            op.LoadOptions();

                            // Save and Add Question reopens this handler for the same game. Each
                            // chained add runs inside the previous call, and the lists refresh as
                            // the calls return.
                            if (frmquestion.IsAddQuestion)
                            {
                                LinkLabel nllblSender = new LinkLabel();
                                nllblSender.Name = ((LinkLabel)sender).Name;
                                llbl_qst_add_LinkClicked(nllblSender, e);
                            }

                            // Redisplays the game the question was added to, using the game_id on
                            // the question returned by the dialog.
                            DisplayQuestions(question.game_id);
                        }
                        else
                        {
                            MessageBox.Show("Unable to add new question", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        op.CloseConnection();
                    }
                    else
                    {
                        if (MessageBox.Show("Connection to triviahost.example could not be established\nDo you want to create rounds of trivia now and upload them later?", "Connection failed",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            mode = Mode.offline;

                            lbl_welcome_name.Text = "";
                            lbl_mode_status.Text = "Offline";
                            lbl_mode_status.ForeColor = Color.Red;

                            op.UnLoadAll();

                            pnl_gme.Controls.Clear();
                            pnl_qst.Controls.Clear();

                            DisplayGamesOffline();

                            splitContainer.Panel1Collapsed = false;
                            splitContainer.Panel2Collapsed = true;

                            grb_gme_hdr.Text = "Games";

                            lblToolStripStatus.Text = "Ready ... ";
                        }
                    }
                }
            }
            
            else if (mode == Mode.offline)
            {
                // Offline add: defaults come from the offline file the same way they come from op
                // online.
                xop = new XmlOperations();

                question.points = xop.GetGameOffline(((LinkLabel)sender).Name).question_points;
                question.sort_order = (xop.GetQuestionsOffline(((LinkLabel)sender).Name).Count + 1).ToString();
                // Offline questions are stored with an empty created_by. Upload fills it from the
                // game when the question is sent to the server.
                question.created_by = "";

                frmquestion.question = question;
                frmquestion.options = options;

                if (frmquestion.ShowDialog() == DialogResult.OK)
                {
                    question = frmquestion.question;
                    options = frmquestion.options;

                    if (xop.AddQuestionOffline(question.game_id, question))
                    {
                        // xop.ReturnValue is the id AddQuestionOffline gave the new question.
                        string question_id = xop.ReturnValue;

                        foreach (Option option in options)
                        {
                            option.question_id = question_id;
                            // Offline options are stored under both the game id and the new
                            // question id.
                            xop.AddOptionOffline(question.game_id, question_id, option);
                        }

                        if (frmquestion.IsAddQuestion)
                        {
                            LinkLabel nllblSender = new LinkLabel();
                            nllblSender.Name = ((LinkLabel)sender).Name;
                            llbl_qst_add_LinkClicked(nllblSender, e);
                        }

                        // Refreshes from the offline file after any chained adds have returned.
                        DisplayQuestionsOffline(question.game_id);
                    }
                    else
                    {
                        MessageBox.Show("Unable to add new question", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }



        /// <summary>
        /// Link Label Edit Clicked (Navigation)
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event Argument</param>
        private void llbl_edt_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Edit mode disables and hides Save and Add Question, so the edit dialog never chains
            // into another dialog.
            frmquestion = new frmQuestion();
            frmquestion.Text = "Edit Question";
            frmquestion.grb_qst_add.Text = "Edit Question";
            frmquestion.btn_save_add_qst.Enabled = false;
            frmquestion.btn_save_add_qst.Visible = false;

            if (mode == Mode.online)
            {
                // Reads the question row by the id in the sender's Name and copies every column
                // into a Question object.
                DataRow dr = op.GetQuestion(((LinkLabel)sender).Name).Rows[0];

                Operations.Question question = new Operations.Question();
                question.question_id = dr["question_id"].ToString();
                question.title = dr["title"].ToString();
                question.game_id = dr["game_id"].ToString();
                question.points = dr["points"].ToString();
                question.minus = dr["minus"].ToString();
                question.type = dr["type"].ToString();
                question.sort_order = dr["sort_order"].ToString();
                question.created_at = dr["created_at"].ToString();
                question.created_by = dr["created_by"].ToString();

                frmquestion.question = question;

                List<Option> options = new List<Option>();
                // Options are read by question id and copied into Option objects, so the dialog
                // shows the existing answers.
                DataTable odt = op.GetOptions(((LinkLabel)sender).Name);
                foreach (DataRow row in odt.Rows)
                {
                    Option option = new Option();
                    option.option_id = row["option_id"].ToString();
                    option.title = row["title"].ToString();
                    option.question_id = row["question_id"].ToString();
                    option.is_correct = row["is_correct"].ToString();

                    options.Add(option);
                }

                frmquestion.options = options;

                if (frmquestion.ShowDialog() == DialogResult.OK)
                {
                    question = frmquestion.question;
                    options = frmquestion.options;

                    if (op.OpenConnection())
                    {
                        // An edit updates the question, deletes all of its options, then adds back
                        // every option from the dialog, so the options are replaced as a set.
                        if (op.EditQuestion(question))
                        {
                            // If DeleteOptions returns false, no options are added and the list is
                            // not refreshed.
                            if (op.DeleteOptions(question))
                            {
                                foreach (Option option in options)
                                {
                                    option.question_id = question.question_id;
                                    op.AddOption(option);
                                }

                                // Reloads the cached question and option data before the list is
                                // rebuilt.
                                op.LoadQuestions();
                                op.LoadOptions();

                                DisplayQuestions(question.game_id);
                            }
                        }
                        else
                        {
                            MessageBox.Show("Unable to edit new question", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        op.CloseConnection();
                    }
                    else
                    {
                        if (MessageBox.Show("Connection to triviahost.example could not be established\nDo you want to create rounds of trivia now and upload them later?", "Connection failed",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            mode = Mode.offline;

                            lbl_welcome_name.Text = "";
                            lbl_mode_status.Text = "Offline";
                            lbl_mode_status.ForeColor = Color.Red;

                            op.UnLoadAll();

                            pnl_gme.Controls.Clear();
                            pnl_qst.Controls.Clear();

                            DisplayGamesOffline();

                            splitContainer.Panel1Collapsed = false;
                            splitContainer.Panel2Collapsed = true;

                            grb_gme_hdr.Text = "Games";

                            lblToolStripStatus.Text = "Ready ... ";
                        }
                    }
                }
            }

            else if (mode == Mode.offline)
            {
                xop = new XmlOperations();

                // Offline lookup needs the game id, taken from llbl_qst_add.Name, which
                // DisplayQuestionsOffline set for the game on screen.
                Operations.Question question = xop.GetQuestionOffline(llbl_qst_add.Name, ((LinkLabel)sender).Name);
                // The options are read with the ids from the loaded question, so they belong to
                // the same game and question.
                List<Option> options = xop.GetOptionsOffline(question.game_id, question.question_id);

                frmquestion.question = question;
                frmquestion.options = options;

                if (frmquestion.ShowDialog() == DialogResult.OK)
                {
                    question = frmquestion.question;
                    options = frmquestion.options;

                    // Same replace-as-a-set sequence as online: update the question, delete its
                    // options, add back the dialog's options.
                    if (xop.EditQuestionOffline(question.game_id, question))
                    {
                        if (xop.DeleteOptionsOffline(question.game_id, question.question_id))
                        {
                            foreach (Option option in options)
                            {
                                option.question_id = question.question_id;
                                xop.AddOptionOffline(question.game_id, question.question_id, option);
                            }

                            DisplayQuestionsOffline(question.game_id);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Unable to edit new question", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }



        /// <summary>
        /// Link Label Question Delete Clicked (Navigation)
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event Argument</param>
        private void llbl_del_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Online delete opens the connection, reads the question row, asks for confirmation,
            // deletes, and then closes the connection either way.
            if(mode == Mode.online)
            {
                if (op.OpenConnection())
                {
                    DataRow dr = op.GetQuestion(((LinkLabel)sender).Name).Rows[0];
                    if (MessageBox.Show("Are you sure to delete", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // The game id for the refresh is read from the row before the delete, so
                        // it is still available after the question is gone.
                        op.DeleteQuestion(dr["question_id"].ToString());
                        DisplayQuestions(dr["game_id"].ToString());
                    }

                    op.CloseConnection();
                }
                else
                {
                    if (MessageBox.Show("Connection to triviahost.example could not be established\nDo you want to create rounds of trivia now and upload them later?", "Connection failed",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        mode = Mode.offline;

                        lbl_welcome_name.Text = "";
                        lbl_mode_status.Text = "Offline";
                        lbl_mode_status.ForeColor = Color.Red;

                        op.UnLoadAll();

                        pnl_gme.Controls.Clear();
                        pnl_qst.Controls.Clear();

                        DisplayGamesOffline();

                        splitContainer.Panel1Collapsed = false;
                        splitContainer.Panel2Collapsed = true;

                        grb_gme_hdr.Text = "Games";

                        lblToolStripStatus.Text = "Ready ... ";
                    }
                }
            }

            else if (mode == Mode.offline)
            {
                xop = new XmlOperations();
                // The game id again comes from llbl_qst_add.Name, so this path relies on the
                // offline question list having been shown first.
                Operations.Question question = xop.GetQuestionOffline(llbl_qst_add.Name, ((LinkLabel)sender).Name);

                if (MessageBox.Show("Are you sure to delete", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Both ids come from the loaded question; a false result shows an error and
                    // keeps the list as it was.
                    if (xop.DeleteQuestionOffline(question.game_id, question.question_id))
                    {
                        DisplayQuestionsOffline(question.game_id);
                    }
                    else
                    {
                        MessageBox.Show("Unable to delete game", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }
        #endregion



        #region PICUTER BOX EVENTS



        /// <summary>
        /// Picture Box Back to Games Clicked (NAvigation)
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event Argument</param>
        private void pbox_gme_bck_Click(object sender, EventArgs e)
        {
            // Back to Games needs no id, so the new LinkLabel is created without a Name.
            LinkLabel lsender = new LinkLabel();
            llbl_gme_bck_LinkClicked(lsender, new LinkLabelLinkClickedEventArgs(new LinkLabel.Link()));
        }



        /// <summary>
        /// PIcture Box Add Game Clicked (NAvigation)
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event Argument</param>
        private void pbox_gme_add_Click(object sender, EventArgs e)
        {
            // The add-game handler ignores its sender, so no name is copied.
            LinkLabel lsender = new LinkLabel();
            llbl_gme_add_LinkClicked(lsender, new LinkLabelLinkClickedEventArgs(new LinkLabel.Link()));
        }



        /// <summary>
        /// Picture Box Questions Clicked
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event Arguments</param>
        private void pbox_qst_Click(object sender, EventArgs e)
        {
            // Copies the picture box's Name, which is the game id, into a new LinkLabel, because
            // the link handler casts its sender to LinkLabel.
            LinkLabel lsender = new LinkLabel();
            lsender.Name = ((PictureBox)sender).Name;
            llbl_gme_qst_LinkClicked(lsender, new LinkLabelLinkClickedEventArgs(new LinkLabel.Link()));
        }



        /// <summary>
        /// Picture Box Profile Clicked
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event Arguments</param>
        private void pbox_prf_Click(object sender, EventArgs e)
        {
            // Same forwarding for the game edit action; the game id travels in Name.
            LinkLabel lsender = new LinkLabel();
            lsender.Name = ((PictureBox)sender).Name;
            llbl_gme_prf_LinkClicked(lsender, new LinkLabelLinkClickedEventArgs(new LinkLabel.Link()));
        }



        /// <summary>
        /// Picture Box Delete Clicked
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event Arguments</param>
        private void pbox_gme_del_Click(object sender, EventArgs e)
        {
            // Same forwarding for game delete; the confirmation and deletion happen in the link
            // handler.
            LinkLabel lsender = new LinkLabel();
            lsender.Name = ((PictureBox)sender).Name;
            llbl_gme_del_LinkClicked(lsender, new LinkLabelLinkClickedEventArgs(new LinkLabel.Link()));
        }



        /// <summary>
        /// Picture Box Question Add Clicked
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event Argument</param>
        private void pbox_qst_add_Click(object sender, EventArgs e)
        {
            // The Add Question picture box carries the game id that DisplayQuestions or
            // DisplayQuestionsOffline stored in its Name.
            LinkLabel lsender = new LinkLabel();
            lsender.Name = ((PictureBox)sender).Name;
            llbl_qst_add_LinkClicked(lsender, new LinkLabelLinkClickedEventArgs(new LinkLabel.Link()));
        }



        /// <summary>
        /// Picture Box Edit Clicked
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event Arguments</param>
        private void pbox_edt_Click(object sender, EventArgs e)
        {
            // Forwards the question id from the row's edit picture box to the edit link handler.
            LinkLabel lsender = new LinkLabel();
            lsender.Name = ((PictureBox)sender).Name;
            llbl_edt_LinkClicked(lsender, new LinkLabelLinkClickedEventArgs(new LinkLabel.Link()));
        }



        /// <summary>
        /// Picture Box Delete Clicked
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event Arguments</param>
        private void pbox_del_Click(object sender, EventArgs e)
        {
            // Forwards the question id from the row's delete picture box to the question delete
            // handler.
            LinkLabel lsender = new LinkLabel();
            lsender.Name = ((PictureBox)sender).Name;
            llbl_del_LinkClicked(lsender, new LinkLabelLinkClickedEventArgs(new LinkLabel.Link()));
        }
        #endregion
    }
}
