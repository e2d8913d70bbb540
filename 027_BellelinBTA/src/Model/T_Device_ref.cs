/*
 * Holds a single device reference string, ref. Unlike the other reference types here, it has no
 * extref, no validation and no XML code.
 */
namespace Bellelin.BTA.Model
{
    using Selberio.Core;

    using System.Linq.Expressions;
    using System.Runtime.Serialization;

    public class T_Device_ref
    {
        #region Constants

        public const string PropertyRef = "ref";

        #endregion

        #region Public and overriden properties

        [DataMember(Name = "ref")]
        public string Ref { get; set; }

        #endregion Public and overriden properties
    }
}
