/*
 * Defines the task states Ongoing, Complete and Error as BaseEnumeration instances created once
 * when the type is first used.
 */
using System.Collections.Generic;

namespace Bellelin.SELTANEX.Model
{
    public class T_TaskStatus : BaseEnumeration
    {
        private T_TaskStatus(string name) : base(name)
        {
        }

        public static readonly T_TaskStatus Undefined;
        public static readonly T_TaskStatus Ongoing;
        public static readonly T_TaskStatus Complete;
        public static readonly T_TaskStatus Error;

        static T_TaskStatus()
        {
            // Undefined is null and absent from Values, so a T_GeneralTaskResponse whose
            // TaskStatus was never set compares equal to it.
            Undefined = null;
            Ongoing = new T_TaskStatus("Ongoing");
            Complete = new T_TaskStatus("Complete");
            Error = new T_TaskStatus("Error");

            _Values = new List<T_TaskStatus>
            {
                Ongoing, Complete, Error
            };
        }

        private static List<T_TaskStatus> _Values;
        public static IEnumerable<T_TaskStatus> Values
        {
            get { return _Values; }
        }
    }
}
