/*
 * Holds one flag, serialized under the name selberio. It is false until set, and the class has no
 * behaviour of its own.
 */
namespace Bellelin.BTA.Model
{
    using Selberio.Core;

    using System.Linq.Expressions;
    using System.Runtime.Serialization;

    public class T_GeoLocate
    {
        #region Constants

        public const string PropertyIsSelberio = "selberio";

        #endregion

        #region Public and overriden properties

        [DataMember(Name = "selberio")]
        public bool IsSelberio { get; set; }

        #endregion Public and overriden properties
    }
}
