using System;
using System.Threading;
using System.Threading.Tasks;

using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using Bellelin.TV.Core;

namespace Bellelin.TV.Application.Services.VODCatalog
{
    /// <summary>
    /// Lets an intervention handler run an operation under its intervention: the handler comes
    /// first and the operation's arguments follow, as the intervening browse services call it.
    /// Each form forwards to <see cref="Intervention"/> (no or one argument) or
    /// <see cref="TupleIntervention"/> (arguments the handler sees as one tuple).
    /// </summary>
    public static class InterventionHandlerExtensions
    {
        public static Task<TMethodResult> PerformOperationWithIntervention<TMethodResult>(
            this IParameterlessInterventionHandler<TMethodResult> interventionHandler,
            Func<CancellationToken?, Task<TMethodResult>> performOperation,
            CancellationToken? token)
        {
            return Intervention.PerformOperationWithIntervention(interventionHandler, performOperation, token);
        }

        public static Task<TMethodResult> PerformOperationWithIntervention<TMethodParameter, TMethodResult>(
            this IInterventionHandler<TMethodParameter, TMethodResult> interventionHandler,
            TMethodParameter argument,
            Func<TMethodParameter, CancellationToken?, Task<TMethodResult>> performOperation,
            CancellationToken? token)
        {
            return Intervention.PerformOperationWithIntervention(argument, interventionHandler, performOperation, token);
        }

        public static Task<TMethodResult> PerformOperationWithIntervention<TMethodParameter1, TMethodParameter2, TMethodResult>(
            this IInterventionHandler<Tuple<TMethodParameter1, TMethodParameter2>, TMethodResult> interventionHandler,
            TMethodParameter1 argument1,
            TMethodParameter2 argument2,
            Func<TMethodParameter1, TMethodParameter2, CancellationToken?, Task<TMethodResult>> performOperation,
            CancellationToken? token)
        {
            return TupleIntervention.PerformOperationWithIntervention(argument1, argument2, interventionHandler, performOperation, token);
        }

        public static Task<TMethodResult> PerformOperationWithIntervention<TMethodParameter1, TMethodParameter2, TMethodParameter3, TMethodParameter4, TMethodParameter5, TMethodResult>(
            this IInterventionHandler<Tuple<TMethodParameter1, TMethodParameter2, TMethodParameter3, TMethodParameter4, TMethodParameter5>, TMethodResult> interventionHandler,
            TMethodParameter1 argument1,
            TMethodParameter2 argument2,
            TMethodParameter3 argument3,
            TMethodParameter4 argument4,
            TMethodParameter5 argument5,
            Func<TMethodParameter1, TMethodParameter2, TMethodParameter3, TMethodParameter4, TMethodParameter5, CancellationToken?, Task<TMethodResult>> performOperation,
            CancellationToken? token)
        {
            return TupleIntervention.PerformOperationWithIntervention(argument1, argument2, argument3, argument4, argument5, interventionHandler, performOperation, token);
        }
    }
}
