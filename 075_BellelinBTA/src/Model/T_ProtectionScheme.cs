namespace Bellelin.BTA.Model
{
    /// <summary></summary>
    public class T_ProtectionScheme
    {
        /// <summary></summary>
        internal const string PropertyCode = "Code";
        /// <summary></summary>
        internal const string PropertyOption = "Option";

        /// <summary></summary>
        public string Code { get; set; }

        /// <summary></summary>
        public string Option { get; set; }
    }
}
