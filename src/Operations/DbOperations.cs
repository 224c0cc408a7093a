/*
 * Keeps one MySQL connection plus in-memory tables for a logged-in user, that user's games, the
 * questions of those games and the options of those questions, and runs the stored procedures that
 * change them. After OpenConnection the loads form a chain: LoadUser fills the user table,
 * LoadGames reads its first row's user_id, LoadQuestions lists the loaded game ids and LoadOptions
 * the loaded question ids. Readers get filtered copies, not the cached tables. Writes queue
 * parameters, run ExecuteStoredProcedure, which copies the last parameter's value into
 * ReturnValue, and count a value above zero as success.
 */
using System;
using System.Collections.Generic;
using System.Data;

using MySql.Data.MySqlClient;

namespace QandAi.Operations
{
    public class DbOperations
    {
        /// <summary>
        /// Shared by GetDataTable and ExecuteStoredProcedure; each call replaces it, and a failed
        /// fill sets it to null.
        /// </summary>
        DataSet objDataSet;
        MySqlConnection objSqlConnection;
        MySqlCommand objSqlCommand;
        MySqlDataAdapter objSqlDataAdapter;
        /// <summary>
        /// Text of the output value read by ExecuteStoredProcedure; the Add, Edit and Delete
        /// methods convert it to an int and treat anything above zero as success.
        /// </summary>
        string strReturnValue;
        /// <summary>
        /// Set by AddOutParameter; while set, ExecuteStoredProcedure reads the last queued
        /// parameter as the output value.
        /// </summary>
        bool IsOutParameter;
        /// <summary>
        /// Parameters queued for the next ExecuteStoredProcedure call, in the order added; created
        /// on first use and emptied after each procedure run.
        /// </summary>
        System.Collections.ArrayList objSqlParametersArrayList;
        
        public string ReturnValue
        {
            get
            {
                return strReturnValue;
            }
            set
            {
                strReturnValue = value;
            }
        }

        public DbOperations()
        {
        }

        /// <summary>
        /// Rows of the logged-in user; LoadGames takes user_id from its first row.
        /// </summary>
        DataTable dt_usr;
        public bool LoadUser(string username, string password)
        {
            try
            {
                // Both values go in as parameters, and the password is hashed by MySQL's MD5
                // function before it is compared with the stored column.
                MySqlCommand command = new MySqlCommand("SELECT * FROM users WHERE user_name = @user_name AND password = MD5(@password)", objSqlConnection);
                command.CommandType = CommandType.Text;
                command.Parameters.AddWithValue("@user_name", username);
                command.Parameters.AddWithValue("@password", password);
                DataTable table = new DataTable();
                // The query runs on objSqlConnection, so OpenConnection must have set it first; if
                // the fill throws, dt_usr keeps its earlier table and false is returned.
                new MySqlDataAdapter(command).Fill(table);
                dt_usr = table;
                // Any matching row counts as a login; no match leaves an empty dt_usr, and a later
                // LoadGames then fails on Rows[0] and returns false.
                if (dt_usr.Rows.Count > 0)
                {
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// The user's games, newest created_at first.
        /// </summary>
        DataTable dt_gme;
        public bool LoadGames()
        {
            try
            {
                if (dt_gme != null && dt_gme.Rows.Count > 0)
                {
                    dt_gme.Rows.Clear();
                }
                // With no user row loaded this throws and false is returned, as it is for any
                // query failure rethrown by GetDataTable.
                dt_gme = GetDataTable("SELECT * FROM games WHERE created_by = " + dt_usr.Rows[0]["user_id"].ToString() + " ORDER BY created_at DESC");
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        DataTable dt_qst;
        public bool LoadQuestions()
        {
            try
            {
                // Builds a comma-separated id list, e.g. game ids 3, 7 and 9 give "3,7,9" and the
                // query ends with IN (3,7,9).
                string qst_gme_ids = "";
                bool isFirst = true;
                // If LoadGames has never succeeded, dt_gme is null, the loop throws and false is
                // returned.
                foreach (DataRow row in dt_gme.Rows)
                {
                    if (isFirst)
                    {
                        qst_gme_ids += row["game_id"].ToString();
                        isFirst = false;
                    }
                    else
                    {
                        qst_gme_ids += ",";
                        qst_gme_ids += row["game_id"].ToString();
                    }
                }
                if (dt_qst != null && dt_qst.Rows.Count > 0)
                {
                    dt_qst.Rows.Clear();
                }
                // With no games the list is empty, so an empty table without columns is used
                // instead of running IN (), which is not valid SQL.
                dt_qst = qst_gme_ids == "" ? new DataTable() : GetDataTable("SELECT * FROM questions WHERE game_id IN (" + qst_gme_ids + ")");
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Options of the loaded questions.
        /// </summary>
        DataTable dt_opt;
        public bool LoadOptions()
        {
            try
            {
                string opt_qst_ids = "";
                bool isFirst = true;
                // Same list building as LoadQuestions but over question_id, so LoadQuestions must
                // run first for the options to match the current games.
                foreach (DataRow row in dt_qst.Rows)
                {
                    if (isFirst)
                    {
                        opt_qst_ids += row["question_id"].ToString();
                        isFirst = false;
                    }
                    else
                    {
                        opt_qst_ids += ",";
                        opt_qst_ids += row["question_id"].ToString();
                    }
                }
                if (dt_opt != null && dt_opt.Rows.Count > 0)
                {
                    dt_opt.Rows.Clear();
                }
                // No questions gives an empty column-less table, for which GetOptions returns an
                // empty copy.
                dt_opt = opt_qst_ids == "" ? new DataTable() : GetDataTable("SELECT * FROM question_options WHERE question_id IN (" + opt_qst_ids + ")");
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        ///     Unloads all tables
        /// </summary>
        public bool UnLoadAll()
        {
            // Tables are emptied but kept with their columns, so the Get methods return empty
            // copies instead of throwing; LoadGames fails afterward until LoadUser fills the user
            // table again.
            if (dt_usr != null && dt_usr.Rows.Count > 0)
            {
                dt_usr.Rows.Clear();
            }
            if (dt_gme != null && dt_gme.Rows.Count > 0)
            {
                dt_gme.Rows.Clear();
            }
            if (dt_qst != null && dt_qst.Rows.Count > 0)
            {
                dt_qst.Rows.Clear();
            }
            if (dt_opt != null && dt_opt.Rows.Count > 0)
            {
                dt_opt.Rows.Clear();
            }
            return true;
        }

        /// <summary>
        ///     Gets a copy of the chosen user.
        /// </summary>
        /// <returns>The chosen user.</returns>
        public DataTable GetUser()
        {
            // Clone copies only the columns and ImportRow copies each row, so callers can change
            // the result without touching the cache; this throws if dt_usr was never assigned.
            DataTable dt_usr_copy = dt_usr.Clone();
            foreach (DataRow row in dt_usr.Rows)
            {
                dt_usr_copy.ImportRow(row);
            }
            return dt_usr_copy;
        }

        /// <summary>
        ///     Gets a copy of the chosen game.
        /// </summary>
        /// <param name="gme_id">The game id.</param>
        /// <returns>The chosen game.</returns>
        public DataTable GetGame(string gme_id)
        {
            DataTable dt_gme_copy = dt_gme.Clone();
            foreach (DataRow row in dt_gme.Rows)
            {
                // Ids are compared as text with exact ordinal matching, so "7" matches but "07"
                // does not; only the first match is copied, and no match gives an empty table with
                // the same columns.
                if (row["game_id"].ToString().Equals(gme_id))
                {
                    dt_gme_copy.ImportRow(row);
                    break;
                }
            }
            return dt_gme_copy;
        }

        /// <summary>
        ///     Gets a copy of the games.
        /// </summary>
        /// <returns>all games.</returns>
        public DataTable GetGames()
        {
            DataTable dt_gme_copy = dt_gme.Clone();
            foreach (DataRow row in dt_gme.Rows)
            {
                dt_gme_copy.ImportRow(row);
            }
            return dt_gme_copy;
        }

        /// <summary>
        ///     Gets a copy of the chosen question.
        /// </summary>
        /// <param name="qst_id">The question id.</param>
        /// <returns>The chosen question.</returns>
        public DataTable GetQuestion(string qst_id)
        {
            DataTable dt_qst_copy = dt_qst.Clone();
            foreach (DataRow row in dt_qst.Rows)
            {
                // As in GetGame, text comparison and only the first match; no match yields an
                // empty table.
                if (row["question_id"].ToString().Equals(qst_id))
                {
                    dt_qst_copy.ImportRow(row);
                    break;
                }
            }
            return dt_qst_copy;
        }

        /// <summary>
        ///     Gets a copy of the questions.
        /// </summary>
        /// <param name="gme_id">The game id.</param>
        /// <returns>All questions of the game id.</returns>
        public DataTable GetQuestions(string gme_id)
        {
            DataTable dt_qst_copy = dt_qst.Clone();
            foreach (DataRow row in dt_qst.Rows)
            {
                // Unlike GetQuestion, every row of the game is copied, in dt_qst order.
                if (row["game_id"].ToString().Equals(gme_id))
                {
                    dt_qst_copy.ImportRow(row);
                }
            }
            return dt_qst_copy;
        }

        /// <summary>
        ///     Gets a copy of the chosen option.
        /// </summary>
        /// <param name="opt_id">The option id.</param>
        /// <returns>The chosen option.</returns>
        DataTable GetOption(string opt_id)
        {
            // Has no access modifier, so it is private and callable only inside this class.
            DataTable dt_opt_copy = dt_opt.Clone();
            foreach (DataRow row in dt_opt.Rows)
            {
                if (row["option_id"].ToString().Equals(opt_id))
                {
                    dt_opt_copy.ImportRow(row);
                    break;
                }
            }
            return dt_opt_copy;
        }

        /// <summary>
        ///     Gets a copy of the options.
        /// </summary>
        /// <param name="qst_id">The question id.</param>
        /// <returns>All options of the question id.</returns>
        public DataTable GetOptions(string qst_id)
        {
            DataTable dt_opt_copy = dt_opt.Clone();
            foreach (DataRow row in dt_opt.Rows)
            {
                // Copies every option of the question, so a question with none gives an empty
                // table.
                if (row["question_id"].ToString().Equals(qst_id))
                {
                    dt_opt_copy.ImportRow(row);
                }
            }
            return dt_opt_copy;
        }

        public bool AddGame(Game game)
        {
            try
            {
                // Every field is a string sent as an input parameter; the output parameter is
                // queued last because ExecuteStoredProcedure reads the last entry as the result.
                this.AddParameter("param_title", game.title);
                this.AddParameter("param_allow_names", game.allow_names);
                this.AddParameter("param_time_limit", game.time_limit);
                this.AddParameter("param_points_limit", game.points_limit);
                this.AddParameter("param_start_msg", game.start_msg);
                this.AddParameter("param_pause_msg", game.pause_msg);
                this.AddParameter("param_win_msg", game.win_msg);
                this.AddParameter("param_finish_msg", game.finish_msg);
                this.AddParameter("param_question_points", game.question_points);
                this.AddParameter("param_created_by", game.created_by);
                this.AddOutParameter("param_new_game_id", 0);
                ExecuteStoredProcedure("sp_qandai_game_add");
                // A new id above zero means the insert worked, and the games cache is reloaded so
                // GetGames shows it; a non-numeric ReturnValue makes Convert.ToInt32 throw, which
                // ends in false.
                if (Convert.ToInt32(this.ReturnValue) > 0)
                {
                    LoadGames();
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public bool EditGame(Game game)
        {
            try
            {
                // Unlike AddGame, sends game_id and no created_by.
                this.AddParameter("param_game_id", game.game_id);
                this.AddParameter("param_title", game.title);
                this.AddParameter("param_allow_names", game.allow_names);
                this.AddParameter("param_time_limit", game.time_limit);
                this.AddParameter("param_points_limit", game.points_limit);
                this.AddParameter("param_start_msg", game.start_msg);
                this.AddParameter("param_pause_msg", game.pause_msg);
                this.AddParameter("param_win_msg", game.win_msg);
                this.AddParameter("param_finish_msg", game.finish_msg);
                this.AddParameter("param_question_points", game.question_points);
                this.AddOutParameter("param_is_success", 0);
                ExecuteStoredProcedure("sp_qandai_game_edit");
                if (Convert.ToInt32(this.ReturnValue) > 0)
                {
                    LoadGames();
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public bool DeleteGame(string gme_id)
        {
            try
            {
                this.AddParameter("param_game_id", gme_id);
                this.AddOutParameter("param_is_success", 0);
                ExecuteStoredProcedure("sp_qandai_game_delete");
                if (Convert.ToInt32(this.ReturnValue) > 0)
                {
                    // Reloads in dependency order, since questions are picked by the loaded game
                    // ids and options by the loaded question ids.
                    LoadGames();
                    LoadQuestions();
                    LoadOptions();
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public bool AddQuestion(Question question)
        {
            try
            {
                this.AddParameter("param_title", question.title);
                this.AddParameter("param_game_id", question.game_id);
                this.AddParameter("param_minus", question.minus);
                this.AddParameter("param_points", question.points);
                this.AddParameter("param_type", question.type);
                this.AddParameter("param_sort_order", question.sort_order);
                this.AddParameter("param_created_by", question.created_by);
                this.AddOutParameter("param_new_question_id", 0);
                ExecuteStoredProcedure("sp_qandai_question_add");
                // No cache is reloaded here, so GetQuestions shows the new question only after
                // LoadQuestions runs again.
                if (Convert.ToInt32(this.ReturnValue) > 0)
                {
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public bool EditQuestion(Question question)
        {
            try
            {
                // Sends no game_id, sort_order or created_by; dt_qst is not reloaded, so cached
                // copies keep the old values until LoadQuestions runs.
                this.AddParameter("param_question_id", question.question_id);
                this.AddParameter("param_title", question.title);
                this.AddParameter("param_minus", question.minus);
                this.AddParameter("param_points", question.points);
                this.AddParameter("param_type", question.type);
                this.AddOutParameter("param_is_success", 0);
                ExecuteStoredProcedure("sp_qandai_question_edit");
                if (Convert.ToInt32(this.ReturnValue) > 0)
                {
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public bool DeleteQuestion(string qst_id)
        {
            try
            {
                this.AddParameter("param_question_id", qst_id);
                this.AddOutParameter("param_is_success", 0);
                ExecuteStoredProcedure("sp_qandai_question_delete");
                if (Convert.ToInt32(this.ReturnValue) > 0)
                {
                    // Games are unaffected, so only questions and then options are reloaded.
                    LoadQuestions();
                    LoadOptions();
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public bool AddOption(Option option)
        {
            try
            {
                this.AddParameter("param_title", option.title);
                this.AddParameter("param_question_id", option.question_id);
                this.AddParameter("param_is_correct", option.is_correct);
                this.AddOutParameter("param_is_success", 0);
                // The is_success output is the last parameter, so it decides the result; dt_opt is
                // not reloaded.
                ExecuteStoredProcedure("sp_qandai_option_add");
                if (Convert.ToInt32(this.ReturnValue) > 0)
                {
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public bool DeleteOptions(Question question)
        {
            try
            {
                // Only question_id is taken from the Question; dt_opt keeps the removed options
                // until LoadOptions runs.
                this.AddParameter("param_question_id", question.question_id);
                this.AddOutParameter("param_is_success", 0);
                ExecuteStoredProcedure("sp_qandai_option_deleteall");
                if (Convert.ToInt32(this.ReturnValue) > 0)
                {
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public bool OpenConnection()
        {
            // Read before the try block, so a missing quiz_db entry throws a
            // NullReferenceException to the caller instead of returning false.
            string str_cnn = System.Configuration.ConfigurationManager.ConnectionStrings["quiz_db"].ConnectionString;
            // A nested action, such as a chained question add, opens again while its caller's
            // connection is still open, so that one is closed before it is replaced.
            if (objSqlConnection != null)
            {
                CloseConnection();
            }
            objSqlConnection = new MySqlConnection(str_cnn);
            try
            {
                // A freshly made connection is Closed, so Open runs on every call; a failure
                // returns false but leaves the unopened connection assigned.
                if (objSqlConnection.State == System.Data.ConnectionState.Closed)
                {
                    objSqlConnection.Open();
                }
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public bool CloseConnection()
        {
            try
            {
                // Closes only an open connection; with no connection yet, the null access is
                // caught and false is returned.
                if (objSqlConnection.State == System.Data.ConnectionState.Open)
                {
                    objSqlConnection.Close();
                }
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public void AddParameter(string name, object value)
        {
            if (objSqlParametersArrayList == null)
            {
                objSqlParametersArrayList = new System.Collections.ArrayList();
            }
            // Each call appends; nothing checks for a repeated name.
            MySqlParameter objParam = new MySqlParameter(name, value);
            objParam.Direction = ParameterDirection.Input;
            objSqlParametersArrayList.Add(objParam);
        }

        public void AddOutParameter(string name, object value)
        {
            // Marks that the next procedure run should read an output value from the last queued
            // parameter.
            IsOutParameter = true;
            if (objSqlParametersArrayList == null)
            {
                objSqlParametersArrayList = new System.Collections.ArrayList();
            }
            MySqlParameter objParam = new MySqlParameter(name, value);
            objParam.Direction = ParameterDirection.Output;
            objSqlParametersArrayList.Add(objParam);
        }

        public DataTable GetDataTable(string query_string)
        {
            objDataSet = new DataSet();
            objSqlDataAdapter = new MySqlDataAdapter();
            // The query text is run as given on the shared connection.
            objSqlCommand = new MySqlCommand(query_string, objSqlConnection);
            objSqlCommand.CommandType = CommandType.Text;
            objSqlDataAdapter.SelectCommand = objSqlCommand;
            try
            {
                objSqlDataAdapter.Fill(objDataSet);
            }
            catch (Exception ex)
            {
                objDataSet = null;
                // Rethrown after clearing the data set, so the Load methods catch it and return
                // false.
                throw;
            }
            // Only the first result set is returned.
            return objDataSet.Tables[0];
        }

        public void ExecuteStoredProcedure(string stored_procedure_name)
        {
            objDataSet = new DataSet();
            objSqlDataAdapter = new MySqlDataAdapter();
            objSqlCommand = new MySqlCommand(stored_procedure_name, objSqlConnection);
            objSqlCommand.CommandType = CommandType.StoredProcedure;
            // The queue must exist, so at least one parameter has to be added first, or ToArray
            // throws before the command runs.
            objSqlCommand.Parameters.AddRange(objSqlParametersArrayList.ToArray());
            objSqlDataAdapter.SelectCommand = objSqlCommand;
            try
            {
                // A failure is swallowed here, so callers judge success only by ReturnValue.
                objSqlDataAdapter.Fill(objDataSet);
            }
            catch (Exception ex)
            {
                objDataSet = null;
            }
            finally
            {
                if (IsOutParameter)
                {
                    // After execution the output parameter's Value holds the procedure's result;
                    // the last queued entry is taken, e.g. param_new_game_id in AddGame.
                    MySqlParameter objSqlParameter = objSqlParametersArrayList[objSqlParametersArrayList.Count - 1] as MySqlParameter;
                    this.ReturnValue = Convert.ToString(objSqlParameter.Value);
                }
                // Clearing in finally empties the queue even after a failure, so the next
                // procedure does not inherit these parameters.
                objSqlParametersArrayList.Clear();
            }
        }

        public int ExecuteQuery(string query_string)
        {
            // Returns the affected row count; any failure also gives 0, so zero rows and an error
            // look the same.
            int i = 0;
            objSqlCommand = new MySqlCommand(query_string, objSqlConnection);
            objSqlCommand.CommandType = CommandType.Text;
            try
            {
                i = objSqlCommand.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                i = 0;
            }
            return i;
        }
    }
}
