using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Xunit;

// The tests share HOME, the offline file and one message loop, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace QandAi.Tests
{
    /// <summary>
    /// Reaches the private members that the forms join, and gives each test an empty offline folder.
    /// </summary>
    public abstract class TestBase
    {
        protected static readonly string OfflineFolder =
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "QandAi-II");

        protected TestBase()
        {
            Assert.StartsWith(Path.GetTempPath(), OfflineFolder);
            if (Directory.Exists(OfflineFolder))
            {
                Directory.Delete(OfflineFolder, true);
            }
        }

        protected static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }

        protected static void Set(object target, string field, object value)
        {
            target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(target, value);
        }

        protected static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, args);
        }

        /// <summary>
        /// Clicks a link or button handler of a form the way the program wires it.
        /// </summary>
        protected static void Click(object target, string handler, string name = "")
        {
            LinkLabel sender = new LinkLabel();
            sender.Name = name;
            Call(target, handler, sender, new LinkLabelLinkClickedEventArgs(new LinkLabel.Link()));
        }

        private readonly Queue<KeyValuePair<string, Action<Form>>> dialogs = new Queue<KeyValuePair<string, Action<Form>>>();
        private readonly Timer timer = new Timer();

        /// <summary>
        /// Acts on the next window with this caption once it is open, as a user would; windows are
        /// expected in the order of the calls.
        /// </summary>
        protected void When(string caption, Action<Form> act)
        {
            dialogs.Enqueue(new KeyValuePair<string, Action<Form>>(caption, act));
            if (!timer.Enabled)
            {
                timer.Interval = 50;
                timer.Tick -= OnTick;
                timer.Tick += OnTick;
                timer.Start();
            }
        }

        /// <summary>
        /// Answers the next message box with this caption with one of its buttons, and returns its text.
        /// </summary>
        protected Func<string> Answer(string caption, string button)
        {
            string text = null;
            When(caption, form =>
            {
                text = (string)form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                Press(form, button);
            });
            return () => text;
        }

        private void OnTick(object sender, EventArgs e)
        {
            List<Form> open = new List<Form>();
            foreach (Form form in Application.OpenForms)
            {
                open.Add(form);
            }
            foreach (Form form in open)
            {
                if (failure != null)
                {
                    form.Dispose();
                }
                else if (dialogs.Count > 0 && form.Visible && form.Text == dialogs.Peek().Key)
                {
                    // Acts from the message loop rather than from this tick, so that the timer
                    // goes on ticking in a window that the action opens.
                    Action<Form> act = dialogs.Dequeue().Value;
                    form.BeginInvoke((MethodInvoker)delegate
                    {
                        try
                        {
                            act(form);
                        }
                        catch (Exception ex)
                        {
                            failure = ex;
                        }
                    });
                    return;
                }
            }
            if (dialogs.Count == 0 && failure == null)
            {
                timer.Stop();
            }
        }

        private Exception failure;

        protected void AssertAllDialogsSeen()
        {
            if (failure != null)
            {
                throw new Exception("A window's action failed", failure);
            }
            Assert.Empty(dialogs);
        }

        /// <summary>
        /// Clicks the button of a window that is named so in the code, or shows this text.
        /// </summary>
        protected static void Press(Control form, string button)
        {
            Button found = Find(form, button);
            if (found == null)
            {
                throw new ArgumentException("No button " + button + " on " + form.Text);
            }
            found.PerformClick();
        }

        [DllImport("libX11.so.6")]
        private static extern IntPtr XOpenDisplay(string name);

        [DllImport("libX11.so.6")]
        private static extern int XCloseDisplay(IntPtr display);

        [DllImport("libXtst.so.6")]
        private static extern int XTestFakeMotionEvent(IntPtr display, int screen, int x, int y, UIntPtr delay);

        [DllImport("libXtst.so.6")]
        private static extern int XTestFakeButtonEvent(IntPtr display, uint button, bool press, UIntPtr delay);

        /// <summary>
        /// Clicks the middle of a control with the X server's mouse, as a user does, and lets the
        /// window system deliver the click before it returns.
        /// </summary>
        protected void MouseClick(Control control)
        {
            timer.Stop();
            Point middle = control.PointToScreen(new Point(control.Width / 2, control.Height / 2));
            IntPtr display = XOpenDisplay(null);
            XTestFakeMotionEvent(display, -1, middle.X, middle.Y, UIntPtr.Zero);
            XTestFakeButtonEvent(display, 1, true, UIntPtr.Zero);
            XTestFakeButtonEvent(display, 1, false, UIntPtr.Zero);
            XCloseDisplay(display);
            for (int i = 0; i < 30; i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            timer.Start();
        }

        private static Button Find(Control parent, string button)
        {
            List<Control> controls = new List<Control>();
            foreach (Control control in parent.Controls)
            {
                controls.Add(control);
            }
            // A message box keeps its buttons in a field of its own.
            FieldInfo buttons = parent.GetType().GetField("buttons", BindingFlags.Instance | BindingFlags.NonPublic);
            if (buttons != null && buttons.FieldType == typeof(Button[]))
            {
                controls.AddRange((Button[])buttons.GetValue(parent));
            }
            foreach (Control control in controls)
            {
                if (control is Button && (control.Name == button || control.Text.Replace("&", "") == button))
                {
                    return (Button)control;
                }
                Button found = control == null ? null : Find(control, button);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        protected static void FillGame(Form form, string title, string time_limit = "10", string points_limit = "100", string question_points = "5")
        {
            Get<TextBox>(form, "txt_title").Text = title;
            Get<TextBox>(form, "txt_timelimit").Text = time_limit;
            Get<TextBox>(form, "txt_pointslimit").Text = points_limit;
            Get<TextBox>(form, "txt_pointsperqst").Text = question_points;
        }

        /// <summary>
        /// Fills a Fast Finger Buzz In question with one answer.
        /// </summary>
        protected static void FillBuzzIn(Form form, string title, string answer)
        {
            Get<TextBox>(form, "txt_title").Text = title;
            Get<ComboBox>(form, "cmb_type").SelectedIndex = 0;
            Get<TableLayoutPanel>(form, "tblLayoutPanel_opt").GetControlFromPosition(1, 0).Text = answer;
        }

        /// <summary>
        /// Fills an Audience Polling question; an option that starts with * is ticked as correct.
        /// </summary>
        protected static void FillPoll(Form form, string title, params string[] options)
        {
            Get<TextBox>(form, "txt_title").Text = title;
            Get<ComboBox>(form, "cmb_type").SelectedIndex = 1;
            TableLayoutPanel table = Get<TableLayoutPanel>(form, "tblLayoutPanel_opt");
            for (int i = 0; i < 6; i++)
            {
                string option = i < options.Length ? options[i] : "";
                ((CheckBox)table.GetControlFromPosition(1, i)).Checked = option.StartsWith("*");
                table.GetControlFromPosition(2, i).Text = option.TrimStart('*');
            }
        }

        /// <summary>
        /// Edits the next poll question into "Capital of Italy" with these options, and returns the
        /// options that the dialog showed first, a ticked one with a *.
        /// </summary>
        protected Func<string> EditPoll(params string[] options)
        {
            string shown = "";
            When("Edit Question", form =>
            {
                TableLayoutPanel table = Get<TableLayoutPanel>(form, "tblLayoutPanel_opt");
                for (int i = 0; i < 6 && table.GetControlFromPosition(2, i).Text != ""; i++)
                {
                    shown += (i > 0 ? " " : "") + (((CheckBox)table.GetControlFromPosition(1, i)).Checked ? "*" : "") + table.GetControlFromPosition(2, i).Text;
                }
                FillPoll(form, "Capital of Italy", options);
                Press(form, "btn_save");
            });
            return () => shown;
        }

        /// <summary>
        /// A game with every field that the game dialog requires.
        /// </summary>
        protected static Operations.Game NewGame(string title)
        {
            Operations.Game game = new Operations.Game();
            game.title = title;
            game.allow_names = "yes";
            game.time_limit = "10";
            game.points_limit = "100";
            game.start_msg = "Start";
            game.pause_msg = "Pause";
            game.win_msg = "Win";
            game.finish_msg = "Finish";
            game.question_points = "5";
            return game;
        }

        /// <summary>
        /// The texts of a games or questions table, row by row, without its header.
        /// </summary>
        protected static List<string> Rows(Panel panel)
        {
            List<string> rows = new List<string>();
            if (panel.Controls.Count == 0)
            {
                return rows;
            }
            TableLayoutPanel table = ((ctr_gme)panel.Controls[0]).tblLayoutPanel;
            for (int row = 1; row < table.RowCount; row++)
            {
                string text = "";
                for (int column = 0; column < 6; column++)
                {
                    text += (column > 0 ? "|" : "") + table.GetControlFromPosition(column, row).Text;
                }
                rows.Add(text);
            }
            return rows;
        }
    }

    /// <summary>
    /// Makes users in the database that db/start.sh sets up.
    /// </summary>
    public abstract class OnlineTestBase : TestBase
    {
        protected static MySqlConnection Connect()
        {
            MySqlConnection connection = new MySqlConnection(ConfigurationManager.ConnectionStrings["quiz_db"].ConnectionString);
            connection.Open();
            return connection;
        }

        protected static string NewUser(string password)
        {
            string name = "u" + Guid.NewGuid().ToString("N").Substring(0, 12);
            using (MySqlConnection connection = Connect())
            {
                MySqlCommand command = new MySqlCommand("INSERT INTO users (user_name, password) VALUES (@user_name, MD5(@password))", connection);
                command.Parameters.AddWithValue("@user_name", name);
                command.Parameters.AddWithValue("@password", password);
                command.ExecuteNonQuery();
            }
            return name;
        }

        /// <summary>
        /// Counts the rows that a query with one parameter, @id, finds.
        /// </summary>
        protected static int Count(string query, object id)
        {
            using (MySqlConnection connection = Connect())
            {
                MySqlCommand command = new MySqlCommand(query, connection);
                command.Parameters.AddWithValue("@id", id);
                return Convert.ToInt32(command.ExecuteScalar());
            }
        }
    }
}
