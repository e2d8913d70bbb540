/*
 * Maps a link target string to a LinkTarget value. Only the exact texts "_blank" and "_self" are
 * accepted. Any other value, including "blank" without the underscore or an empty string, throws
 * NotSupportedException.
 */
using System;
using SELTEREL.JSON;
using Bellelin.Core.Conversion;
using Bellelin.TV.Sylatro.CMS.SDK.Model;

namespace Bellelin.TV.Sylatro.CMS.SDK.Services.Converters
{
    internal class LinkTargetConverter : BaseConverter<string, LinkTarget>
    {
        #region implemented abstract members of BaseConverter

        protected override LinkTarget Convert(string linkTarget)
        {
            if (linkTarget == null)
            {
                throw new ArgumentNullException(nameof(linkTarget));
            }

            // Comparison is ordinal and case-sensitive, so "_Blank" is rejected.
            switch (linkTarget)
            {
                case "_blank":
                    return LinkTarget.Blank;

                case "_self":
                    return LinkTarget.Self;

                default:
                    throw new NotSupportedException("Invalid LinkTarget value, " + linkTarget + " is not supported.");
            }
        }

        #endregion implemented abstract members of BaseConverter
    }
}
