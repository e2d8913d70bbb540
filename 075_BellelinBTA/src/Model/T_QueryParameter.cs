/*
 * One query parameter: a name, a Responsible string, a value token and an optional sort position.
 */
using System;

using Selberio.Core;

namespace Bellelin.BTA.Model
{
    public class T_QueryParameter
    {
        internal const string PropertyName = "Name";
        internal const string PropertyResponsible = "Responsible";
        internal const string PropertyValueToken = "ValueToken";
        internal const string PropertyListSort = "ListSort";

        public string Name { get; set; }

        public string Responsible { get; set; }

        public string ValueToken { get; set; }

        /// <summary>
        /// Nullable, so a missing sort position stays null, not 0.
        /// </summary>
        public Nullable<int> ListSort { get; set; }
    }
}
