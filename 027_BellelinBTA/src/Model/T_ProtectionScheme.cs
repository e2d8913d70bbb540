namespace Bellelin.BTA.Model
{
    using Selberio.Core;

    using System.Linq.Expressions;
    using System.Runtime.Serialization;

    /// <summary>
    /// Code and Option are free strings with no validation.
    /// </summary>
    public class T_ProtectionScheme
    {
        #region Constants

        public const string PropertyCode = "Code";
        public const string PropertyOption = "Option";

        #endregion

        #region Public and overriden properties

        [DataMember(Name = "Code")]
        public string Code { get; set; }

        [DataMember(Name = "Option")]
        public string Option { get; set; }

        #endregion Public and overriden properties
    }
}
