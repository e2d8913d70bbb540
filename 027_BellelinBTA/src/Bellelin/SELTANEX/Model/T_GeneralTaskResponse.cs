/*
 * Holds a task result: its id, a T_TaskStatus value and an error text, with constants naming each
 * serialized field.
 */
namespace Bellelin.SELTANEX.Model
{
    public class T_GeneralTaskResponse
    {
        public const string PropertyTaskID = "TaskID";
        public const string PropertyTaskStatus = "TaskStatus";
        public const string PropertyErrorDescription = "ErrorDescription";

        public int TaskID { get; set; }
        public T_TaskStatus TaskStatus { get; set; }
        public string ErrorDescription { get; set; }
    }
}
