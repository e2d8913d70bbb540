/*
 * Defines consent answer states as shared named instances, plus a null Undefined. The private
 * constructor keeps the three named ones as the only instances, and hash code and text both come
 * from the name.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Bellelin.TV.ConsentManagement.API
{
    public sealed class ConsentAnswerState
    {
        ConsentAnswerState(String name)
        {
            Name = name ?? throw new ArgumentNullException(nameof(name));
        }

        #region Predefined ConsentAnswerStates

        public static readonly ConsentAnswerState Undefined = null;
        public static readonly ConsentAnswerState Unanswered = new ConsentAnswerState("Unanswered");
        public static readonly ConsentAnswerState Granted = new ConsentAnswerState("Granted");
        public static readonly ConsentAnswerState Revoked = new ConsentAnswerState("Revoked");

        #endregion

        /// <summary>
        /// Declared after the states, so they are already set when this array is built; Undefined
        /// is left out.
        /// </summary>
        public static readonly IEnumerable<ConsentAnswerState> Values = new ReadOnlyCollection<ConsentAnswerState>(new[] { Granted, Revoked, Unanswered });

        public String Name { get; }

        public override Int32 GetHashCode()
        {
            return Name.GetHashCode();
        }

        public override String ToString()
        {
            return Name;
        }
    }
}
