/*
 * Chooses between up to two services of the same type: each GetNextService call picks a service
 * from the previously returned one and whether that attempt failed, then remembers the pick. The
 * first call yields service1; a later call yields service2 only when the previous pick was
 * service1 and either the attempt failed under TryOtherService or it succeeded under
 * MultipleAllowed. Otherwise it yields default(T), which ends the sequence.
 */
using System;

namespace Bellelin.TV.Services
{
    internal class DispatchingServicePolicy<T>
    {
        private T _CurrentService;
        private T _Service1;
        private T _Service2;

        public DispatchingServicePolicy(DispatchingServicePolicyType policyType, DispatchingServiceFailBehaviourType failBehaviourType, T service1, T service2)
        {
            if (service1 == null)
                throw new ArgumentNullException("service1");
            // service2 is required only for the MultipleAllowed plus TryOtherService pair; in
            // other cases it may be null, and the policy then returns null where it would pick
            // service2.
            if (policyType == DispatchingServicePolicyType.MultipleAllowed && failBehaviourType == DispatchingServiceFailBehaviourType.TryOtherService && service2 == null)
                throw new ArgumentNullException("service2");

            PolicyType = policyType;
            FailBehaviour = failBehaviourType;
            this._Service1 = service1;
            this._Service2 = service2;
        }

        public DispatchingServicePolicyType PolicyType { get; private set; }

        public DispatchingServiceFailBehaviourType FailBehaviour { get; private set; }

        public T GetNextService(bool operationFailed = false)
        {
            _CurrentService = DetermineNextService(operationFailed);
            return _CurrentService;
        }

        private T DetermineNextService(bool operationFailed)
        {
            // Example: after a default(T) result the stored current service is null again, so the
            // next call without failure restarts from service1, and a failed one returns
            // default(T).
            if (_CurrentService == null)
            {
                if (operationFailed)
                    return default(T);
                // service1 cannot be null (checked in constructor)
                return _Service1;
            }

            if (operationFailed)
            {
                if (FailBehaviour == DispatchingServiceFailBehaviourType.TryOtherService)
                
                    return _CurrentService.Equals(_Service1) ? _Service2 : default(T);
                
                return default(T);
            }

            if (PolicyType == DispatchingServicePolicyType.MultipleAllowed)
            
                return _CurrentService.Equals(_Service1) ? _Service2 : default(T);
            
            return default(T);
        }
    }
}
