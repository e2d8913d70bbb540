/*
 * Maps the environment code "PRD" to Environment.Production. Null throws ArgumentNullException,
 * and every other string throws NotSupportedException.
 */
using System;

namespace Bellelin.TV.Sylatro.CMS.SDK.Services.Converters
{
    using Bellelin.Core.Conversion;
    using Model;

    /// <summary>
    /// Environment here resolves to Model.Environment, because the using inside the namespace is
    /// searched before the file-level using System.
    /// </summary>
    class EnvironmentConverter : BaseConverter<string, Environment>
    {
        protected override Environment Convert(string environment)
        {
            if (ReferenceEquals(environment, null))
                throw new ArgumentNullException(nameof(environment));

            switch (environment)
            {
                case "PRD":
                    return Environment.Production;
            }

            throw new NotSupportedException("Invalid Environment value, " + environment + " is not supported.");
        }
    }
}
