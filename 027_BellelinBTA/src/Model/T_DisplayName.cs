/*
 * Pairs a display name with its language as two plain strings. Nothing checks either value, so
 * both may be null, and the constants repeat the DataMember names.
 */
namespace Bellelin.BTA.Model
{
    using Selberio.Core;

    using System.Linq.Expressions;
    using System.Runtime.Serialization;

    public class T_DisplayName
    {
        #region Constants

        public const string PropertyName = "Name";
        public const string PropertyLanguage = "Language";

        #endregion

        #region Public and overriden properties

        [DataMember(Name = "Name")]
        public string Name { get; set; }

        [DataMember(Name = "Language")]
        public string Language { get; set; }

        #endregion Public and overriden properties
    }
}
