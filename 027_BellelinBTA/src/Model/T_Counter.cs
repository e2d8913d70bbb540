/*
 * Holds an integer ID and an integer value under a DataContract named Counter, which matches
 * ClassName. Both properties are 0 when unset, and the Property constants repeat their DataMember
 * names.
 */
namespace Bellelin.BTA.Model
{
    using Selberio.Core;

    using System.Linq.Expressions;
    using System.Runtime.Serialization;

    [DataContract(Name = "Counter")]
    public class T_Counter
    {
        #region Constants

        public const string ClassName = "Counter";
        public const string PropertyId = "id";
        public const string PropertyValue = "value";

        #endregion

        #region Public and overriden properties

        [DataMember(Name = "id")]
        public int Id { get; set; }

        [DataMember(Name = "value")]
        public int Value { get; set; }

        #endregion Public and overriden properties
    }
}
