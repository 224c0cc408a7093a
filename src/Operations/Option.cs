/*
 * Holds one answer option as strings for AddOption.
 */
namespace QandAi.Operations
{
    public class Option
    {
        public string option_id;
        public string title;
        public string question_id;
        public string is_correct;
    }
}
