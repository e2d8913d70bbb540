/*
 * A list of media type profiles; PropertyMediaTypeProfilesListItem gives MTP as the element name
 * for each item.
 */
namespace Bellelin.BTA.Model
{
    using Selberio.Core;

    using System.Collections.Generic;
    using System.Linq.Expressions;

    public class T_MediaTypeProfilesList : List<T_MediaTypeProfile>
    {
        #region Constants

        public const string PropertyMediaTypeProfilesListItem = "MTP";

        #endregion
    }
}
