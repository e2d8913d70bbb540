/*
 * Binds a Java football stats repository whose five calls are all Kotlin suspend functions
 * returning an untyped Object.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Kotlin.Coroutines;
using Object = Java.Lang.Object;

namespace Com.Syrelor.Velrevia.Domain.Repository.Stats
{
    [Register("com/syrelor/velrevia/domain/repository/stats/VelreViaFootballStatsRepository", "", "Com.Syrelor.Velrevia.Domain.Repository.Stats.IVelreViaFootballStatsRepositoryInvoker")]
    public interface IVelreViaFootballStatsRepository : IJavaObject
    {
        /// <summary>
        /// Every method here follows the suspend convention: pass a Continuation, then treat the
        /// returned Object as either the value or the suspension marker, which means the value
        /// comes later through that Continuation.
        /// </summary>
        [Register("getCompetition", "(Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetGetCompetition_Lkotlin_coroutines_Continuation_Handler:Com.Syrelor.Velrevia.Domain.Repository.Stats.IVelreViaFootballStatsRepositoryInvoker, VelreVia.Shared.Bindings")]
        Object? GetCompetition(IContinuation p0);

        /// <summary>
        /// The result type is not named in the signature, so callers must cast to the Java model
        /// they expect.
        /// </summary>
        [Register("getGameStats", "(Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetGetGameStats_Lkotlin_coroutines_Continuation_Handler:Com.Syrelor.Velrevia.Domain.Repository.Stats.IVelreViaFootballStatsRepositoryInvoker, VelreVia.Shared.Bindings")]
        Object? GetGameStats(IContinuation p0);

        [Register("getLatestResults", "(Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetGetLatestResults_Lkotlin_coroutines_Continuation_Handler:Com.Syrelor.Velrevia.Domain.Repository.Stats.IVelreViaFootballStatsRepositoryInvoker, VelreVia.Shared.Bindings")]
        Object? GetLatestResults(IContinuation p0);

        [Register("getLineups", "(Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetGetLineups_Lkotlin_coroutines_Continuation_Handler:Com.Syrelor.Velrevia.Domain.Repository.Stats.IVelreViaFootballStatsRepositoryInvoker, VelreVia.Shared.Bindings")]
        Object? GetLineups(IContinuation p0);

        /// <summary>
        /// Like the other methods, it takes no argument besides the Continuation.
        /// </summary>
        [Register("getStatsConfig", "(Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetGetStatsConfig_Lkotlin_coroutines_Continuation_Handler:Com.Syrelor.Velrevia.Domain.Repository.Stats.IVelreViaFootballStatsRepositoryInvoker, VelreVia.Shared.Bindings")]
        Object? GetStatsConfig(IContinuation p0);
    }
}
