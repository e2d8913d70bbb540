namespace Bellelin.TV.VODCatalog.API
{
    /// <summary>
    /// Plain mutable holder used for both audio and subtitle languages.
    /// </summary>
    public class Language
    {
        /// <summary>
        ///     ISO language, eg. nl, fr
        /// </summary>
        public string ISOLanguage { get; set; }
        
        /// <summary>
        ///     Indicates if subtitle is a hard of hearing subtitle
        /// </summary>
        public bool IsDescriptive {get; set;}
    }
}
