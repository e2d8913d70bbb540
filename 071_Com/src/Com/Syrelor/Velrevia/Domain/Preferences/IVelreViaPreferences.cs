/*
 * Binds a Java preferences interface with one readable and writable string collection for shown
 * tutorial screens.
 */
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Syrelor.Velrevia.Domain.Preferences
{
    [Register("com/syrelor/velrevia/domain/preferences/VelreViaPreferences", "", "Com.Syrelor.Velrevia.Domain.Preferences.IVelreViaPreferencesInvoker")]
    public interface IVelreViaPreferences : IJavaObject
    {
        /// <summary>
        /// The Java type is java.util.Set, exposed here as a nullable ICollection of strings.
        /// </summary>
        ICollection<string>? ShownTutorialScreens { [Register("getShownTutorialScreens", "()Ljava/util/Set;", "GetGetShownTutorialScreensHandler:Com.Syrelor.Velrevia.Domain.Preferences.IVelreViaPreferencesInvoker, VelreVia.Shared.Bindings")] get;[Register("setShownTutorialScreens", "(Ljava/util/Set;)V", "GetSetShownTutorialScreens_Ljava_util_Set_Handler:Com.Syrelor.Velrevia.Domain.Preferences.IVelreViaPreferencesInvoker, VelreVia.Shared.Bindings")] set; }
    }
}
