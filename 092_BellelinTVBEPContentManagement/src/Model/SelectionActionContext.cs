/*
 * Carries the Argument chosen by a selection action, and the constructor rejects null. IsDefault
 * reports whether the argument's value equals its parameter's DefaultValue.
 */
namespace Bellelin.TV.BEPContentManagement.Model
{
    using System;
    using System.Diagnostics.CodeAnalysis;

    public class SelectionActionContext : IActionContext
    {
        internal SelectionActionContext(Argument argument)
        {
            this.Argument = argument ?? throw new ArgumentNullException(nameof(argument));
        }

        public Argument Argument { get; }

        [Obsolete("2022/08/17: Use the Argument properties instead")]
        public bool IsDefault => this.Argument.Parameter.DefaultValue == this.Argument.Value;
    }
}
