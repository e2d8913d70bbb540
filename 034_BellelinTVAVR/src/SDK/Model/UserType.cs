/*
 * Defines three user types as fixed instances named PBU, PCU and TCU; Values lists them in that
 * order.
 */
#region

using System.Collections.Generic;
using System.Linq;
using Bellelin.TV.AVR.SDK.Model;

#endregion

namespace Bellelin.TV.AVR.SDK.Model
{
    public sealed class UserType : BaseEnumClass
    {
        /// <summary>
        /// Null, so it is not in Values.
        /// </summary>
        public static readonly UserType Undefined = null;
        public static readonly UserType PBU = new UserType("PBU");
        public static readonly UserType PCU = new UserType("PCU");
        public static readonly UserType TCU = new UserType("TCU");

        private static List<UserType> _Values;

        /// <summary>
        /// Runs once after the field initializers, so all three instances exist when they are
        /// added.
        /// </summary>
        static UserType()
        {
            if (_Values == null)
            {
                var values = new List<UserType>();
                values.Add(PBU);
                values.Add(PCU);
                values.Add(TCU);
                _Values = values;
            }
        }

        public static IEnumerable<UserType> Values
        {
            // Returns a new array on each call.
            get { return _Values.ToArray(); }
        }

        private UserType(string name) : base(name)
        {
        }
    }
}
