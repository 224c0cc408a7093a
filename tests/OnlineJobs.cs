/*
 * Drives frmMain's online mode against the MySQL database named in the quiz_db connection string,
 * answering each dialog through TestBase's When and Answer queue. Each test makes a fresh user
 * with NewUser, so its games start empty, and logs in through the Login dialog, which FillLogin
 * fills once a handler opens it. Results are checked in the tables the window shows, in the
 * DbOperations instance it holds, and in direct row counts. The last test calls DbOperations on
 * its own, without a window.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using QandAi.Operations;
using Xunit;

namespace QandAi.Tests
{
    /// <summary>
    /// The jobs of the online mode, against the database that db/start.sh starts.
    /// </summary>
    public class OnlineJobs : OnlineTestBase
    {
        /// <summary>
        /// Games are listed with the date they were created, built here in the same yyyy-MM-dd
        /// form.
        /// </summary>
        private static readonly string Today = DateTime.Now.ToString("yyyy-MM-dd");

        private void FillLogin(string user, string password)
        {
            // Only queues the action; it runs when a later call opens Login, and presses the
            // button named or labelled Login.
            When("Login", form =>
            {
                ((Login.frmLogin)form).txtUserName.Text = user;
                ((Login.frmLogin)form).txtPassword.Text = password;
                Press(form, "Login");
            });
        }

        private frmMain LoginAs(string user, string password)
        {
            frmMain main = new frmMain();
            FillLogin(user, password);
            // Login shows the dialog modally and returns once the queued action has logged in.
            Call(main, "Login");
            return main;
        }

        private static DbOperations Op(frmMain main)
        {
            // The window's own DbOperations, so reads go through the same instance that holds the
            // loaded user, games and questions.
            return Get<DbOperations>(main, "op");
        }

        [Fact]
        public void Login_WrongPasswordOffersRetry_RightOneShowsTheUsersGames()
        {
            string user = NewUser("secret");
            frmMain main = new frmMain();
            FillLogin(user, "wrong");
            // The failed attempt shows an Error box; Retry opens Login again, which the second
            // queued action fills.
            Func<string> failed = Answer("Error", "Retry");
            // The name and password are upper-cased here, and the test expects the login to
            // succeed.
            FillLogin(user.ToUpper(), "SECRET");
            Call(main, "Login");

            AssertAllDialogsSeen();
            // The message quotes the name as typed in the failed attempt.
            Assert.Equal("Login Failed!\nUnable to authenticate user \"" + user + "\"", failed());
            Assert.Equal(user + "!", Get<Label>(main, "lbl_welcome_name").Text);
            Assert.Equal("Online", Get<Label>(main, "lbl_mode_status").Text);
            Assert.Equal(user + "'s Games", Get<GroupBox>(main, "grb_gme_hdr").Text);
        }

        [Fact]
        public void Games_AddListsNewestFirst_EditChangesIt_DeleteAsksFirst()
        {
            frmMain main = LoginAs(NewUser("secret"), "secret");
            When("Add Game", form => { FillGame(form, "First"); Press(form, "btn_save"); });
            Click(main, "llbl_gme_add_LinkClicked");
            // Saves the game, then cancels the Add Question that follows; the game stays listed.
            When("Add Game", form => { FillGame(form, "Second", "20"); Press(form, "btn_save_add_qst"); });
            When("Add Question", form => Press(form, "btn_cancel"));
            Click(main, "llbl_gme_add_LinkClicked");
            // Newest first, so Second is row 1; online rows end with Active.
            Assert.Equal(new[] { "1|Second|" + Today + "|20 min|100|Active", "2|First|" + Today + "|10 min|100|Active" }, Rows(Get<Panel>(main, "pnl_gme")));

            // GetGames returns rows in the table's order, so row 1 is First; its database id, not
            // the row number, goes into the sender's name.
            string id = Op(main).GetGames().Rows[1]["game_id"].ToString();
            string shown = null;
            When("Edit Game", form => { shown = Get<TextBox>(form, "txt_title").Text; FillGame(form, "Renamed", "30"); Press(form, "btn_save"); });
            Click(main, "llbl_gme_prf_LinkClicked", id);
            Assert.Equal("First", shown);
            Assert.Equal("2|Renamed|" + Today + "|30 min|100|Active", Rows(Get<Panel>(main, "pnl_gme"))[1]);

            Func<string> confirm = Answer("Confirmation", "Yes");
            Click(main, "llbl_gme_del_LinkClicked", id);
            AssertAllDialogsSeen();
            Assert.Equal("Are you sure to delete Renamed", confirm());
            Assert.Equal(new[] { "1|Second|" + Today + "|20 min|100|Active" }, Rows(Get<Panel>(main, "pnl_gme")));
        }

        [Fact]
        public void Questions_AddBothTypesInAChain_EditReplacesOptions_DeleteAsksFirst()
        {
            frmMain main = LoginAs(NewUser("secret"), "secret");
            // One click chains the game and both questions through btn_save_add_qst.
            When("Add Game", form => { FillGame(form, "Round"); Press(form, "btn_save_add_qst"); });
            When("Add Question", form => { FillBuzzIn(form, "Two plus two", "4"); Press(form, "btn_save_add_qst"); });
            When("Add Question", form => { FillPoll(form, "Capital of France", "*Paris", "London"); Press(form, "btn_save"); });
            Click(main, "llbl_gme_add_LinkClicked");
            string game = Op(main).GetGames().Rows[0]["game_id"].ToString();
            Click(main, "llbl_gme_qst_LinkClicked", game);
            Assert.Equal(new[] { "1|Two plus two|5|0|1|Q1A", "2|Capital of France|5|0|2|Q2-6A" }, Rows(Get<Panel>(main, "pnl_qst")));

            DataTable questions = Op(main).GetQuestions(game);
            string poll = questions.Rows[1]["question_id"].ToString();
            Func<string> shown = EditPoll("Paris", "*Rome", "Milan");
            Click(main, "llbl_edt_LinkClicked", poll);
            Assert.Equal("*Paris London", shown());
            DataTable options = Op(main).GetOptions(poll);
            Assert.Equal(3, options.Rows.Count);
            Assert.Equal("Rome yes", options.Rows[1]["title"] + " " + options.Rows[1]["is_correct"]);
            // Counts in the database directly, so the two replaced options are gone there too, not
            // only from the loaded table.
            Assert.Equal(3, Count("SELECT COUNT(*) FROM question_options WHERE question_id = @id", poll));

            Answer("Confirmation", "Yes");
            Click(main, "llbl_del_LinkClicked", questions.Rows[0]["question_id"].ToString());
            AssertAllDialogsSeen();
            Assert.Equal(new[] { "1|Capital of Italy|5|0|2|Q2-6A" }, Rows(Get<Panel>(main, "pnl_qst")));
        }

        /// <summary>
        /// Writes a game with one poll and two options to the offline file before login, so that
        /// logging in finds the file and offers an upload.
        /// </summary>
        [Fact]
        public void Upload_SendsTheOfflineGamesAtLogin_AndRemovesTheFile()
        {
            XmlOperations xop = new XmlOperations();
            Operations.Game game = NewGame("Offline round");
            game.allow_names = "no";
            game.time_limit = "15";
            game.points_limit = "50";
            xop.AddGameOffline(game);
            Operations.Question question = new Operations.Question();
            question.title = "Capital of France";
            question.game_id = "1";
            question.minus = "1";
            question.points = "5";
            question.type = "Q2-6A";
            question.sort_order = "1";
            // The game and its question each take the id 1 in the offline file, and the options
            // are added under these ids.
            xop.AddQuestionOffline("1", question);
            foreach (string title in new[] { "Paris", "London" })
            {
                Option option = new Option();
                option.title = title;
                option.question_id = "1";
                option.is_correct = title == "Paris" ? "yes" : "no";
                xop.AddOptionOffline("1", "1", option);
            }

            frmMain main = new frmMain();
            FillLogin(NewUser("secret"), "secret");
            // Yes to the upload question, then OK on the report box whose text is kept.
            Answer("Upload", "Yes");
            Func<string> report = Answer("Upload", "OK");
            Call(main, "Login");

            AssertAllDialogsSeen();
            // One success line per game, question and option, then an Errors section that stays
            // empty.
            Assert.Equal("Upload Status Report:\nGame (1) uploaded successfully.\nGame (1) - Question (1) uploaded successfully.\n"
                + "Game (1) - Question (1) - Option (1) uploaded successfully.\nGame (1) - Question (1) - Option (2) uploaded successfully.\n\n\nErrors:\n", report());
            Assert.False(File.Exists(Path.Combine(OfflineFolder, "GamesOffline.xml")));
            // The uploaded game keeps its title, time limit and points limit, and is listed as
            // Active with today's date.
            Assert.Equal(new[] { "1|Offline round|" + Today + "|15 min|50|Active" }, Rows(Get<Panel>(main, "pnl_gme")));
            string id = Op(main).GetGames().Rows[0]["game_id"].ToString();
            DataRow uploaded = Op(main).GetQuestions(id).Rows[0];
            // The question keeps its minus value 1, and the options keep their order and correct
            // flags.
            Assert.Equal("Capital of France 1", uploaded["title"] + " " + uploaded["minus"]);
            DataTable options = Op(main).GetOptions(uploaded["question_id"].ToString());
            Assert.Equal("Paris yes London no", options.Rows[0]["title"] + " " + options.Rows[0]["is_correct"] + " " + options.Rows[1]["title"] + " " + options.Rows[1]["is_correct"]);
        }

        [Fact]
        public void Logout_ThenAnotherUserSeesOnlyTheirOwnGames()
        {
            string first = NewUser("secret");
            string second = NewUser("other");
            frmMain main = LoginAs(first, "secret");
            When("Add Game", form => { FillGame(form, "Mine"); Press(form, "btn_save"); });
            Click(main, "llbl_gme_add_LinkClicked");
            Assert.Single(Rows(Get<Panel>(main, "pnl_gme")));

            // Logout empties the games panel before the second user logs in.
            Call(main, "menuItemLogout_Click", main, EventArgs.Empty);
            Assert.Empty(Get<Panel>(main, "pnl_gme").Controls);
            FillLogin(second, "other");
            // Opens Login again, filled by the action queued just above, for the second user.
            Call(main, "menuItemLogin_Click", main, EventArgs.Empty);

            AssertAllDialogsSeen();
            Assert.Equal(second + "'s Games", Get<GroupBox>(main, "grb_gme_hdr").Text);
            Assert.Empty(Rows(Get<Panel>(main, "pnl_gme")));
        }

        [Fact]
        public void Database_ReturnsNewIds_DeletesAGameWithItsQuestionsAndOptions_AndServesAUserWithNoGames()
        {
            string user = NewUser("secret");
            // Uses DbOperations without a window: OpenConnection first, LoadUser to pick the user,
            // and the Load calls to fill the tables that the Get calls read.
            DbOperations op = new DbOperations();
            Assert.True(op.OpenConnection());
            Assert.False(op.LoadUser(user, "wrong"));
            Assert.True(op.LoadUser(user, "secret"));
            Assert.True(op.LoadGames() && op.LoadQuestions() && op.LoadOptions());
            Assert.Equal(0, op.GetQuestions("1").Rows.Count);

            Operations.Game game = NewGame("Round");
            game.created_by = op.GetUser().Rows[0]["user_id"].ToString();
            Assert.True(op.AddGame(game));
            // ReturnValue holds the id that AddGame just created, which the next assert finds as
            // the newest game.
            game.game_id = op.ReturnValue;
            Assert.Equal(game.game_id, op.GetGames().Rows[0]["game_id"].ToString());
            Assert.True(op.EditGame(game));

            Operations.Question question = new Operations.Question();
            question.title = "Question";
            question.game_id = game.game_id;
            question.minus = "0";
            question.points = "5";
            question.type = "Q1A";
            question.sort_order = "1";
            question.created_by = game.created_by;
            Assert.True(op.AddQuestion(question));
            question.question_id = op.ReturnValue;
            // Deleting the options of a question that has none still reports success.
            Assert.True(op.DeleteOptions(question));
            Option option = new Option();
            option.title = "Answer";
            option.question_id = question.question_id;
            option.is_correct = "yes";
            Assert.True(op.AddOption(option));
            Assert.True(op.LoadQuestions() && op.LoadOptions());
            Assert.Equal("Question", op.GetQuestion(question.question_id).Rows[0]["title"]);

            // Deleting the game removes its questions and their options, as the counts below show.
            Assert.True(op.DeleteGame(game.game_id));
            Assert.Equal(0, Count("SELECT COUNT(*) FROM questions WHERE game_id = @id", game.game_id));
            Assert.Equal(0, Count("SELECT COUNT(*) FROM question_options WHERE question_id = @id", question.question_id));
            Assert.False(op.DeleteGame(game.game_id));
            op.CloseConnection();
        }
    }
}
