/*
 * Binds a Java repository with one Kotlin suspend call that fetches cycling standings.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Kotlin.Coroutines;
using Object = Java.Lang.Object;

namespace Com.Syrelor.Velrevia.Domain.Repository.Stats
{
    [Register("com/syrelor/velrevia/domain/repository/stats/VelreViaCyclingStatsRepository", "", "Com.Syrelor.Velrevia.Domain.Repository.Stats.IVelreViaCyclingStatsRepositoryInvoker")]
    public interface IVelreViaCyclingStatsRepository : IJavaObject
    {
        /// <summary>
        /// The caller supplies a Continuation, and the returned Object is either the standings or
        /// the suspension marker, in which case the result arrives through the Continuation
        /// instead.
        /// </summary>
        [Register("getStandings", "(Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetGetStandings_Lkotlin_coroutines_Continuation_Handler:Com.Syrelor.Velrevia.Domain.Repository.Stats.IVelreViaCyclingStatsRepositoryInvoker, VelreVia.Shared.Bindings")]
        Object? GetStandings(IContinuation p0);
    }
}
