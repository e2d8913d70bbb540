/*
 * Binds a Java provider that returns a language string for API use.
 */
using Android.Runtime;
using Java.Lang;

namespace Com.Syrelor.Velrevia.Platform.Util
{
    [Register("com/syrelor/velrevia/platform/util/ApiLanguageProvider", "", "Com.Syrelor.Velrevia.Platform.Util.IApiLanguageProviderInvoker")]
    public interface IApiLanguageProvider : IJavaObject
    {
        /// <summary>
        /// The result is nullable, so callers must handle a missing language.
        /// </summary>
        [Register("lang", "()Ljava/lang/String;", "GetLangHandler:Com.Syrelor.Velrevia.Platform.Util.IApiLanguageProviderInvoker, VelreVia.Shared.Bindings")] string? Lang();
    }
}
