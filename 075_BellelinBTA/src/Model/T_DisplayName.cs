namespace Bellelin.BTA.Model
{
    /// <summary></summary>
    public class T_DisplayName
    {
        /// <summary></summary>
        internal const string PropertyName = "Name";
        /// <summary></summary>
        internal const string PropertyLanguage = "Language";

        /// <summary></summary>
        public string Name { get; set; }

        /// <summary></summary>
        public string Language { get; set; }
    }
}
