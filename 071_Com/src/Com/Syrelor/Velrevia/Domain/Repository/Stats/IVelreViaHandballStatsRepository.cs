/*
 * Binds a Java handball stats repository with a single Kotlin suspend call for game stats.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Kotlin.Coroutines;
using Object = Java.Lang.Object;

namespace Com.Syrelor.Velrevia.Domain.Repository.Stats
{
    [Register("com/syrelor/velrevia/domain/repository/stats/VelreViaHandballStatsRepository", "", "Com.Syrelor.Velrevia.Domain.Repository.Stats.IVelreViaHandballStatsRepositoryInvoker")]
    public interface IVelreViaHandballStatsRepository : IJavaObject
    {
        /// <summary>
        /// Returns the stats or the suspension marker, and in the second case the Continuation
        /// receives the stats.
        /// </summary>
        [Register("getGameStats", "(Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetGetGameStats_Lkotlin_coroutines_Continuation_Handler:Com.Syrelor.Velrevia.Domain.Repository.Stats.IVelreViaHandballStatsRepositoryInvoker, VelreVia.Shared.Bindings")]
        Object? GetGameStats(IContinuation p0);
    }
}
