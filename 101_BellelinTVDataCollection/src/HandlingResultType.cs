namespace Bellelin.TV.DataCollection
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;

    /// <summary>
    /// A type that represents the result of the processing of a download-to-go download and handling request from the client.
    /// </summary>
    public sealed class HandlingResultType
    {
        /// <summary>
        /// Represents an undefined handling result value not to be used in this version of the SDK.
        /// Reserved for future compatibility.
        /// </summary>
        public static readonly HandlingResultType Undefined = null;

        /// <summary>
        /// Values reads these fields during static initialization, so they must stay declared above
        /// it.
        /// </summary>
        public static readonly HandlingResultType Success = new HandlingResultType("SUCCESS");
        public static readonly HandlingResultType Failure = new HandlingResultType("FAILURE");

        /// <summary>
        /// Undefined is null and is deliberately left out, so Values holds only Success and
        /// Failure.
        /// </summary>
        public static readonly IReadOnlyList<HandlingResultType> Values = new ReadOnlyCollection<HandlingResultType>(new HandlingResultType[]
        {
            Success,
            Failure
        });

        internal string Value { get; }

        private HandlingResultType(string value)
        {
            // Throws for a null wire string, so every listed instance has a non-null Value.
            this.Value = value ?? throw new ArgumentNullException(nameof(value));
        }
    }
}
