/*
 * Holds one game's fields as strings, which AddGame and EditGame send as stored procedure
 * parameters.
 */
namespace QandAi.Operations
{
    public class Game
    {
        public string game_id;
        public string title;
        public string allow_names;
        public string time_limit;
        public string points_limit;
        public string start_msg;
        public string pause_msg;
        public string win_msg;
        public string finish_msg;
        public string question_points;
        public string created_at;
        public string created_by;
    }
}
