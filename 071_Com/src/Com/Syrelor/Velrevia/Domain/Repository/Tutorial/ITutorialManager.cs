/*
 * Binds a Java tutorial tracker that reports unshown screens both as a current set and as a flow.
 * It marks screens watched one at a time or all at once, resets, and counts screens.
 */
using System.Collections.Generic;
using Android.Runtime;
using Com.Syrelor.Velrevia.Domain.Models;
using Java.Interop;
using Java.Lang;
using Xamarin.KotlinX.Coroutines.Flow;
using Object = Java.Lang.Object;

namespace Com.Syrelor.Velrevia.Domain.Repository.Tutorial
{
    [Register("com/syrelor/velrevia/domain/repository/tutorial/TutorialManager", "", "Com.Syrelor.Velrevia.Domain.Repository.Tutorial.ITutorialManagerInvoker")]
    public interface ITutorialManager : IJavaObject
    {
        /// <summary>
        /// A snapshot read, mapped from a java.util.Set of the TutorialScreen model.
        /// </summary>
        ICollection<TutorialScreen> UnshownScreens { [Register("getUnshownScreens", "()Ljava/util/Set;", "GetGetUnshownScreensHandler:Com.Syrelor.Velrevia.Domain.Repository.Tutorial.ITutorialManagerInvoker, VelreVia.Shared.Bindings")] get; }

        /// <summary>
        /// Returns a kotlinx coroutines Flow that callers collect to get values over time, unlike
        /// the snapshot property.
        /// </summary>
        [Register("getUnshownScreens", "()Lkotlinx/coroutines/flow/Flow;", "GetGetUnshownScreensHandler:Com.Syrelor.Velrevia.Domain.Repository.Tutorial.ITutorialManagerInvoker, VelreVia.Shared.Bindings")]
        IFlow GetUnshownScreens();

        [Register("markAsWatched", "(Lcom/syrelor/velrevia/domain/models/TutorialScreen;)V", "GetMarkAsWatched_Lcom_syrelor_velrevia_domain_models_TutorialScreen_Handler:Com.Syrelor.Velrevia.Domain.Repository.Tutorial.ITutorialManagerInvoker, VelreVia.Shared.Bindings")]
        void MarkAsWatched(TutorialScreen screen);

        /// <summary>
        /// Takes no screen argument and applies to all screens the implementation tracks.
        /// </summary>
        [Register("markAsWatchedAllScreens", "()V", "GetMarkAsWatchedAllScreensHandler:Com.Syrelor.Velrevia.Domain.Repository.Tutorial.ITutorialManagerInvoker, VelreVia.Shared.Bindings")]
        void MarkAsWatchedAllScreens();

        /// <summary>
        /// Reset and the total count take no arguments, and the count is a plain int per the JNI
        /// signature ()I.
        /// </summary>
        [Register("reset", "()V", "GetResetHandler:Com.Syrelor.Velrevia.Domain.Repository.Tutorial.ITutorialManagerInvoker, VelreVia.Shared.Bindings")]
        void Reset();

        [Register("totalScreenCount", "()I", "GetTotalScreenCountHandler:Com.Syrelor.Velrevia.Domain.Repository.Tutorial.ITutorialManagerInvoker, VelreVia.Shared.Bindings")]
        int TotalScreenCount();
    }
}
