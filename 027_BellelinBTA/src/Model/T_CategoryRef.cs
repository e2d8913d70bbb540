/*
 * Pairs a category ID with an optional position. Position is nullable, so a missing position stays
 * null and is distinct from 0, while CategoryId is 0 when never set.
 */
namespace Bellelin.BTA.Model
{
    using Selberio.Core;

    using System.Linq.Expressions;
    using System.Runtime.Serialization;

    public class T_CategoryRef
    {
        #region Constants

        public const string PropertyCategoryId = "CategoryID";
        public const string PropertyPosition = "Position";

        #endregion

        #region Public and overriden properties

        [DataMember(Name = "CategoryID")]
        public int CategoryId { get; set; }

        [DataMember(Name = "Position")]
        public int? Position { get; set; }

        #endregion Public and overriden properties
    }
}
