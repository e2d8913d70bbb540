/*
 * Bundles optional app settings for the two networks and a language string. Each app property
 * carries the same name as its type, and all three stay null until set.
 */
namespace Bellelin.BTA.Model
{
    public class T_SocialApps
    {
        internal const string PropertyFacebookAppInfo = "FacebookAppInfo";
        internal const string PropertyTwitterAppInfo = "TwitterAppInfo";
        internal const string PropertyLanguageType = "LanguageType";

        [Optional]
		public T_FacebookAppInfo T_FacebookAppInfo { get; set; }

        [Optional]
		public T_TwitterAppInfo T_TwitterAppInfo { get; set; }

        [Optional]
		public string LanguageType { get; set; }        
    }
}
