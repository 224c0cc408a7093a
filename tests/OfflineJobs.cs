/*
 * Drives frmMain's offline mode through its private handlers, answering each dialog with
 * TestBase's When and Answer queue, and checks the games and questions tables and what
 * XmlOperations reads back from the offline file. Each test starts from an empty offline folder,
 * cleared by the base constructor. Actions are queued in the order the windows will appear, and
 * one handler call then opens them modally. AssertAllDialogsSeen then proves that every queued
 * action ran without throwing.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QandAi.Operations;
using Xunit;

namespace QandAi.Tests
{
    /// <summary>
    /// The jobs of the offline mode, through frmMain's handlers as the program joins them.
    /// </summary>
    public class OfflineJobs : TestBase
    {
        /// <summary>
        /// Offline games are listed with the date they were saved, so expected rows are built from
        /// the current date in the same yyyy-MM-dd form.
        /// </summary>
        private static readonly string Today = DateTime.Now.ToString("yyyy-MM-dd");

        /// <summary>
        /// frmMain as Login leaves it after the user chose to work offline.
        /// </summary>
        private static frmMain Offline()
        {
            frmMain main = new frmMain();
            // The mode field's enum type is not public, so it is read from the field itself, and
            // the value named offline is parsed from it.
            Set(main, "mode", Enum.Parse(typeof(frmMain).GetField("mode", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).FieldType, "offline"));
            Call(main, "DisplayGamesOffline");
            return main;
        }

        /// <summary>
        /// Clicks the real button with the X server's mouse, checking that it stays disabled,
        /// leaving the result None, until both fields hold text.
        /// </summary>
        [Fact]
        public void Start_ShowsLoginOverTheWindow_WhichWaitsForBothFields()
        {
            frmMain main = new frmMain();
            bool[] enabled = new bool[3];
            DialogResult[] clicked = new DialogResult[3];
            string hovered = "";
            When("Login", form =>
            {
                Login.frmLogin login = (Login.frmLogin)form;
                Button button = Get<Button>(login, "btnLogin");
                // The pointer already rests on the button from the clicks before, so only the
                // later trip to the user name field and back adds to hovered, giving "leave enter
                // ".
                button.MouseEnter += delegate { hovered += "enter "; };
                button.MouseLeave += delegate { hovered += "leave "; };
                enabled[0] = button.Enabled;
                MouseClick(button);
                // Read right after each click: a disabled button leaves the result None, and the
                // enabled one sets OK.
                clicked[0] = login.DialogResult;
                login.txtUserName.Text = "alice";
                enabled[1] = button.Enabled;
                MouseClick(button);
                clicked[1] = login.DialogResult;
                login.txtPassword.Text = "secret";
                enabled[2] = button.Enabled;
                MouseClick(button);
                clicked[2] = login.DialogResult;
                // Leaves the button for the user name field, and comes back.
                MouseClick(login.txtUserName);
                MouseClick(button);
                // Cancel before the dialog closes, so that the click that was taken logs in no one.
                Press(login, "Cancel");
            });
            When("QandAi-II", form => form.Close());
            Answer("Exit", "Yes");
            main.ShowDialog();

            AssertAllDialogsSeen();
            Assert.Equal(new[] { false, false, true }, enabled);
            Assert.Equal(new[] { DialogResult.None, DialogResult.None, DialogResult.OK }, clicked);
            Assert.Equal("leave enter ", hovered);
            Assert.Empty(Rows(Offline().Controls.Find("pnl_gme", true)[0] as Panel));
        }

        /// <summary>
        /// One click opens Add Game; each rejected save shows an Error box, answered OK, after
        /// which the next action finds the Add Game window again by its caption.
        /// </summary>
        [Fact]
        public void AddGame_ChecksHold_AndSaveListsItWithTodaysDate_AlsoAfterARestart()
        {
            frmMain main = Offline();
            When("Add Game", form => { FillGame(form, ""); Press(form, "btn_save"); });
            Func<string> empty = Answer("Error", "OK");
            When("Add Game", form => { FillGame(form, "Round #2"); Press(form, "btn_save"); });
            Func<string> hash = Answer("Error", "OK");
            When("Add Game", form => { FillGame(form, "Round 2", "0"); Press(form, "btn_save"); });
            Func<string> zero = Answer("Error", "OK");
            When("Add Game", form => { FillGame(form, "Round 2"); Press(form, "btn_save"); });
            Click(main, "llbl_gme_add_LinkClicked");

            AssertAllDialogsSeen();
            Assert.Equal("The Title field cannot be empty", empty());
            Assert.Equal("The Title field can only have alpha-numeric values and spaces", hash());
            Assert.Equal("The Time Limit field must contain a number greater than 0.", zero());
            // The first column numbers rows from 1, and the last column stays empty in offline
            // mode.
            Assert.Equal(new[] { "1|Round 2|" + Today + "|10 min|100|" }, Rows(Get<Panel>(main, "pnl_gme")));
            Assert.Equal(new[] { "1|Round 2|" + Today + "|10 min|100|" }, Rows(Get<Panel>(Offline(), "pnl_gme")));
        }

        [Fact]
        public void SaveAndAddQuestions_SavesTheGame_ThenAddsItsFirstQuestion()
        {
            frmMain main = Offline();
            string points = null;
            // btn_save_add_qst saves the game and then opens Add Question, whose points field
            // starts from the game's points per question, here 7.
            When("Add Game", form => { FillGame(form, "Round 3", "10", "100", "7"); Press(form, "btn_save_add_qst"); });
            When("Add Question", form => { points = Get<TextBox>(form, "txt_points").Text; FillBuzzIn(form, "Two plus two", "4"); Press(form, "btn_save"); });
            Click(main, "llbl_gme_add_LinkClicked");

            AssertAllDialogsSeen();
            Assert.Equal("7", points);
            // The first offline game gets the id 1, so its questions are read under 1; a buzz-in
            // question is stored with type Q1A and sort order 1.
            Assert.Equal("Round 3", new XmlOperations().GetGamesOffline()[0].title);
            Operations.Question question = new XmlOperations().GetQuestionsOffline("1")[0];
            Assert.Equal(new[] { "Two plus two", "1", "Q1A", "1" }, new[] { question.title, question.game_id, question.type, question.sort_order });
        }

        [Fact]
        public void EditGame_BringsItsValuesBack_AndDeleteGameAsksFirst()
        {
            new XmlOperations().AddGameOffline(NewGame("Round 1"));
            frmMain main = Offline();
            string shown = null;
            When("Edit Game", form => { shown = Get<TextBox>(form, "txt_title").Text + "/" + Get<TextBox>(form, "txt_startmsg").Text; FillGame(form, "Round One"); Press(form, "btn_save"); });
            // The sender's name carries the id of the game whose link was clicked.
            Click(main, "llbl_gme_prf_LinkClicked", "1");
            Assert.Equal("Round 1/Start", shown);
            Assert.Equal(new[] { "1|Round One|" + Today + "|10 min|100|" }, Rows(Get<Panel>(main, "pnl_gme")));

            Func<string> no = Answer("Confirmation", "No");
            Click(main, "llbl_gme_del_LinkClicked", "1");
            Assert.Single(new XmlOperations().GetGamesOffline());
            Func<string> yes = Answer("Confirmation", "Yes");
            Click(main, "llbl_gme_del_LinkClicked", "1");

            AssertAllDialogsSeen();
            Assert.Equal("Are you sure to delete Round One", yes());
            Assert.Empty(new XmlOperations().GetGamesOffline());
            Assert.Empty(Rows(Get<Panel>(main, "pnl_gme")));
        }

        [Fact]
        public void Questions_OpenFromTheGame_AndBackGoesToTheGames()
        {
            new XmlOperations().AddGameOffline(NewGame("Round 1"));
            frmMain main = Offline();
            SplitContainer split = Get<SplitContainer>(main, "splitContainer");

            Click(main, "llbl_gme_qst_LinkClicked", "1");
            Assert.Equal("Round 1 - Questions", Get<GroupBox>(main, "grb_qst_hdr").Text);
            Assert.True(split.Panel1Collapsed);
            Assert.False(split.Panel2Collapsed);

            Click(main, "llbl_gme_bck_LinkClicked");
            Assert.False(split.Panel1Collapsed);
            Assert.True(split.Panel2Collapsed);
        }

        [Fact]
        public void Questions_AddBothTypesInAChain_EditReplacesOptions_DeleteAsksFirst()
        {
            new XmlOperations().AddGameOffline(NewGame("Round 1"));
            frmMain main = Offline();
            Click(main, "llbl_gme_qst_LinkClicked", "1");
            When("Add Question", form => { FillBuzzIn(form, "Two plus two", "4"); Press(form, "btn_save_add_qst"); });
            When("Add Question", form => { FillPoll(form, "Capital of France", "*Paris", "London"); Press(form, "btn_save"); });
            Click(main, "llbl_qst_add_LinkClicked", "1");
            // Each row carries the game's 5 points per question, a sort order that follows the
            // chain, and the type: Q1A for the buzz-in, Q2-6A for the poll.
            Assert.Equal(new[] { "1|Two plus two|5|0|1|Q1A", "2|Capital of France|5|0|2|Q2-6A" }, Rows(Get<Panel>(main, "pnl_qst")));

            Func<string> shown = EditPoll("Paris", "*Rome", "Milan");
            Click(main, "llbl_edt_LinkClicked", "2");
            Assert.Equal("*Paris London", shown());
            List<Option> options = new XmlOperations().GetOptionsOffline("1", "2");
            // The edit replaced the two old options with three, numbered 1 to 3, with only Rome
            // correct.
            Assert.Equal(new[] { "1 Paris no", "2 Rome yes", "3 Milan no" }, options.ConvertAll(o => o.option_id + " " + o.title + " " + o.is_correct));

            Answer("Confirmation", "Yes");
            Click(main, "llbl_del_LinkClicked", "1");
            AssertAllDialogsSeen();
            // The first column numbers the remaining rows again, so the poll, still sort order 2,
            // now shows 1.
            Assert.Equal(new[] { "1|Capital of Italy|5|0|2|Q2-6A" }, Rows(Get<Panel>(main, "pnl_qst")));
        }

        /// <summary>
        /// All menu steps run inside the main window's action, so the dialogs they open come in
        /// queue order: About, then Login, then two Exit questions.
        /// </summary>
        [Fact]
        public void Menu_AboutShowsNameAndVersion_LogoutResets_LoginStartsAgain_ExitAsksFirst()
        {
            frmMain main = new frmMain();
            string about = null;
            When("Login", form => Press(form, "Cancel"));
            When("QandAi-II", form =>
            {
                Get<GroupBox>(main, "grbInfo").Visible = true;
                Get<SplitContainer>(main, "splitContainer").Visible = true;
                // About opens its dialog modally here, so its action runs and sets about before
                // the lines below add to it.
                Call(main, "menuItemAbout_Click", main, EventArgs.Empty);
                Call(main, "menuItemLogout_Click", main, EventArgs.Empty);
                about += Get<GroupBox>(main, "grbInfo").Visible + " " + Get<SplitContainer>(main, "splitContainer").Visible;
                Call(main, "menuItemLogin_Click", main, EventArgs.Empty);
                // The first Exit is answered No, so the window stays visible; the second is
                // answered Yes and closes it.
                Call(main, "menuItemExit_Click", main, EventArgs.Empty);
                about += " " + main.Visible;
                Call(main, "menuItemExit_Click", main, EventArgs.Empty);
            });
            // The first two controls are the name and version labels, in the order AboutBox adds
            // them.
            When("About QandAi-II", form => { about = form.Controls[0].Text + " " + form.Controls[1].Text + " "; Press(form, "OK"); });
            When("Login", form => Press(form, "Cancel"));
            Answer("Exit", "No");
            Answer("Exit", "Yes");
            main.ShowDialog();

            AssertAllDialogsSeen();
            Assert.Equal("QandAi-II Version 2.0.0.0 False False True", about);
        }
    }
}
