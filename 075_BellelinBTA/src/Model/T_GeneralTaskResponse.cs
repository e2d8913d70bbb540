/*
 * Result of a task: a numeric TaskID, a T_TaskStatus and an error text. When unset, TaskID is 0
 * and the other two are null.
 */
namespace Bellelin.BTA.Model
{
    public class T_GeneralTaskResponse
    {
        internal const string PropertyTaskID = "TaskID";
        internal const string PropertyTaskStatus = "TaskStatus";
        internal const string PropertyErrorDescription = "ErrorDescription";

        public int TaskID { get; set; }

        public T_TaskStatus TaskStatus { get; set; }
        public string ErrorDescription { get; set; }
        
    }
}
