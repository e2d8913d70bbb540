/*
 * Holds a required, non-null string id. It returns that id from ToString and from the explicit
 * IIdentifiable Id. It compares the id with plain strings through the explicit IEquatable<string>.
 */
using System;
using Bellelin.Core.Identification;

namespace Bellelin.TV.Application.Models.Reporting
{
    public sealed class AppIdentifier : IIdentifiable<string>, IEquatable<string>
    {
        private readonly string _Id;

        public AppIdentifier(string id)
        {
            _Id = id ?? throw new ArgumentNullException(nameof(id));
        }

        public override string ToString()
        {
            return _Id;
        }

        #region Implementation of IIdentifiable<out string>

        string IIdentifiable<string>.Id => _Id;

        #endregion Implementation of IIdentifiable<out string>

        #region Implementation of IEquatable<string>

        /// <summary>
        /// This is reached only through an IEquatable&lt;string&gt; reference. It uses ordinal
        /// string equality, so null matches nothing here.
        /// </summary>
        bool IEquatable<string>.Equals(string other)
        {
            return _Id == other;
        }

        #endregion Implementation of IEquatable<string>
    }
}
