/*
 * Outcome of one merge: a status code and a message. A new result starts as None until code
 * assigns another status.
 */
using System.Windows.Forms;

namespace ExcelMergeKeyWord.Source.Databean
{
    public enum StatusCode
    {
        None,

        Successful,

        Failed
    }

    public class MergeResult
    {
        public StatusCode Code
        {
            get;
            set;
        }

        public string Message
        {
            get;
            set;
        }

        public MergeResult()
        {
            Code = StatusCode.None;
        }
    }
}
