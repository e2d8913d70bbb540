/*
 * A concrete, parameterised handler that adds no behaviour of its own, so every hook keeps the
 * base implementation.
 */
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;

namespace Bellelin.TV.DomainModelServices.Interventions
{
    public class
        InterventionHandler<TMethodParams, TMethodReturn> : BaseInterventionHandler<TMethodParams, TMethodReturn>
    {
        public InterventionHandler()
        {
            
        }
        
    }
}
