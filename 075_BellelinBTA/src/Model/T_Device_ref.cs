namespace Bellelin.BTA.Model
{
    /// <summary></summary>
    public class T_Device_ref
    {
        /// <summary></summary>
        internal const string PropertyRef = "ref";

        /// <summary></summary>
        public string Ref { get; set; }
    }
}
