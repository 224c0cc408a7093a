/*
 * These tests drive the game and question dialogs' own validation and save steps through
 * TestBase's reflection helpers, and check how XmlOperations numbers games, questions and options
 * in its offline file. Each dialog test builds a model, assigns it to the form, runs the form's
 * Initialize, then calls ValidateAll or Save. A passing validation is reported as an empty string,
 * so every expected message names the first field the dialog rejects. The offline tests share one
 * XmlOperations object per test and read each new id from its ReturnValue after an add.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using QandAi.Operations;
using Xunit;

namespace QandAi.Tests
{
    /// <summary>
    /// The checks of the game and question dialogs, and the numbering of the offline file.
    /// </summary>
    public class Rules : TestBase
    {
        private static string ValidateGame(string time_limit, string points_limit, string question_points, string start_msg, string allow_names)
        {
            Game.frmGame form = new Game.frmGame();
            // The game is assigned to the form before Initialize runs, so the dialog starts from
            // these field values and not from an empty game.
            Operations.Game game = NewGame("Round 1");
            game.time_limit = time_limit;
            game.points_limit = points_limit;
            game.question_points = question_points;
            game.start_msg = start_msg;
            game.allow_names = allow_names;
            form.game = game;
            Call(form, "Initialize");
            return Validate(form);
        }

        /// <summary>
        /// The rows show a value too large for the number fields, "99999999999", is reported with
        /// the "greater than 0" message. Whitespace-only "  " counts as an empty Start Message.
        /// "maybe" for Allow Names gets the empty-field message. A Points Per Question of "0" is
        /// accepted.
        /// </summary>
        [Theory]
        [InlineData("", "100", "5", "Start", "yes", "The Time Limit field cannot be empty")]
        [InlineData("99999999999", "100", "5", "Start", "yes", "The Time Limit field must contain a number greater than 0.")]
        [InlineData("10", "0", "5", "Start", "yes", "The Points Limit field must contain a number greater than 0.")]
        [InlineData("10", "99999999999", "5", "Start", "yes", "The Points Limit field must contain a number greater than 0.")]
        [InlineData("10", "100", "five", "Start", "yes", "The Points Per Question field must contain a number.")]
        [InlineData("10", "100", "0", "Start", "yes", "")]
        [InlineData("10", "100", "5", "  ", "yes", "The Start Message field cannot be empty")]
        [InlineData("10", "100", "5", "Start", "maybe", "The Allow Name field cannot be empty")]
        public void GameDialog_ReportsTheFirstFieldThatFails(string time_limit, string points_limit, string question_points, string start_msg, string allow_names, string error)
        {
            Assert.Equal(error, ValidateGame(time_limit, points_limit, question_points, start_msg, allow_names));
        }

        private static Question.frmQuestion QuestionForm(string type, string points, string minus)
        {
            Question.frmQuestion form = new Question.frmQuestion();
            Operations.Question question = new Operations.Question();
            question.title = "Question";
            question.points = points;
            question.minus = minus;
            question.type = type;
            form.question = question;
            form.options = new List<Option>();
            Call(form, "Initialize");
            return form;
        }

        private static string ValidatePoll(params string[] options)
        {
            Question.frmQuestion form = QuestionForm("Q2-6A", "5", "0");
            FillPoll(form, "Question", options);
            return Validate(form);
        }

        private static string Validate(Form form)
        {
            // ValidateAll's result picks the return value: true gives "", false gives whatever the
            // form left in its strerror field. So an expected "" in the cases means the form
            // accepted every field.
            return (bool)Call(form, "ValidateAll") ? "" : Get<string>(form, "strerror");
        }

        [Fact]
        public void QuestionDialog_ChecksPointsAndTheAnswer()
        {
            // The three calls show the order of the question checks: Points "0" fails first, then
            // Negative Points "-1", and only with both accepted does the empty Answer get
            // reported.
            Assert.Equal("The Points field must contain a number greater than 0.", Validate(QuestionForm("Q1A", "0", "0")));
            Assert.Equal("The Negative Points field must contain a number", Validate(QuestionForm("Q1A", "5", "-1")));
            Assert.Equal("The Answer field cannot be empty", Validate(QuestionForm("Q1A", "5", "0")));
        }

        [Fact]
        public void QuestionDialog_PollNeedsATickedAnswerAndTwoOptions()
        {
            // A leading "*" marks an option as correct, as the Save test confirms. Two unticked
            // options fail the tick check before any count check.
            Assert.Equal("Select atleast one correct option", ValidatePoll("Paris", "London"));
            Assert.Equal("Enter atleast two options", ValidatePoll("*Paris"));
            // Both lines hold a blank ticked row. Placed first, it gives the count message even
            // with two named options after it. Placed last, it gives the empty-correct-option
            // message.
            Assert.Equal("Enter atleast two options", ValidatePoll("*", "Paris", "London"));
            Assert.Equal("The correct option cannot be empty", ValidatePoll("Paris", "London", "*"));
            Assert.Equal("", ValidatePoll("Paris", "*London"));
        }

        [Fact]
        public void QuestionDialog_SaveReplacesTheOptionsInPlace_SkippingBlankRows()
        {
            Question.frmQuestion form = QuestionForm("Q1A", "5", "0");
            List<Option> options = form.options;
            // The placeholder option means Save must clear the list before refilling it. Otherwise
            // it would show up as a fourth entry.
            options.Add(new Option());
            FillPoll(form, "Capital of France", "Paris", "", "*Lyon", "", "", "Nice");
            Call(form, "Save");
            // Save refills the list the form already holds rather than assigning a new one, so the
            // reference taken before saving still sees the result.
            Assert.Same(options, form.options);
            Assert.Equal(new[] { "Paris no", "Lyon yes", "Nice no" }, options.ConvertAll(o => o.title + " " + o.is_correct));
            // With several option rows, Save sets the type to "Q2-6A". After a single buzz-in
            // answer it becomes "Q1A" and the list holds only that answer, marked correct.
            Assert.Equal("Q2-6A", form.question.type);

            FillBuzzIn(form, "Two plus two", "4");
            Call(form, "Save");
            Assert.Equal(new[] { "4 yes" }, options.ConvertAll(o => o.title + " " + o.is_correct));
            Assert.Equal("Q1A", form.question.type);
        }

        private static string AddGame(XmlOperations xop)
        {
            Operations.Game game = new Operations.Game();
            game.title = "Round";
            Assert.True(xop.AddGameOffline(game));
            return xop.ReturnValue;
        }

        [Fact]
        public void OfflineFile_NumbersGamesFromTheLastOne_AndQuestionsAndOptionsPerParent()
        {
            XmlOperations xop = new XmlOperations();
            // A new game's id is one past the last game's id. After 3 is deleted the next id is 3
            // again. After 1 is deleted, with 2 and 3 left, the next id is 4.
            Assert.Equal(new[] { "1", "2", "3" }, new[] { AddGame(xop), AddGame(xop), AddGame(xop) });
            xop.DeleteGameOffline("3");
            Assert.Equal("3", AddGame(xop));
            xop.DeleteGameOffline("1");
            Assert.Equal("4", AddGame(xop));

            Operations.Question question = new Operations.Question();
            question.title = "Question";
            // Question ids count per game: game 2 gets 1 then 2, and game 3 starts again at 1.
            xop.AddQuestionOffline("2", question);
            xop.AddQuestionOffline("2", question);
            Assert.Equal("2", xop.ReturnValue);
            xop.AddQuestionOffline("3", question);
            Assert.Equal("1", xop.ReturnValue);

            Option option = new Option();
            option.title = "Option";
            xop.AddOptionOffline("2", "2", option);
            xop.AddOptionOffline("2", "2", option);
            // Once question 2 has no options left, the next option added to it is numbered 1
            // again. Question 1 never had any, so it returns an empty list.
            xop.DeleteOptionsOffline("2", "2");
            xop.AddOptionOffline("2", "2", option);
            Assert.Equal(new[] { "1" }, xop.GetOptionsOffline("2", "2").ConvertAll(o => o.option_id));
            Assert.Empty(xop.GetOptionsOffline("2", "1"));
        }

        [Fact]
        public void OfflineFile_EditingAGameKeepsItsQuestions_AndAnUnknownGameTakesNoQuestion()
        {
            XmlOperations xop = new XmlOperations();
            AddGame(xop);
            Operations.Question question = new Operations.Question();
            question.title = "Question";
            xop.AddQuestionOffline("1", question);
            Operations.Game game = xop.GetGameOffline("1");
            game.title = "Renamed";
            // Editing a game in the file keeps its existing question.
            Assert.True(xop.EditGameOffline(game));
            Assert.Equal("Renamed", xop.GetGameOffline("1").title);
            Assert.Single(xop.GetQuestionsOffline("1"));

            // For an unknown game id, the add still reports true, but ReturnValue is "" and
            // nothing is stored under that id.
            Assert.True(xop.AddQuestionOffline("9", question));
            Assert.Equal("", xop.ReturnValue);
            Assert.Empty(xop.GetQuestionsOffline("9"));
        }
    }
}
