/*
 * Holds one question's fields as strings, sent as parameters by AddQuestion and EditQuestion.
 */
namespace QandAi.Operations
{
    public class Question
    {
        public string question_id;
        public string title;
        public string game_id;
        public string minus;
        public string points;
        public string type;
        public string sort_order;
        public string created_at;
        public string created_by;
    }
}
