using System;

namespace Bellelin.TV.Services
{
    /// <summary>
    /// A policy with details about the behaviour of a dispatching service used to query 1 of 2 different services.
    /// </summary>
    /// <typeparam name="T"></typeparam>
    internal class DispatchingServicePolicy<T>
    {
        private T _CurrentService;
        private T _Service1;
        private T _Service2;

        /// <summary>
        /// Constructs a new policy.
        /// </summary>
        /// <param name="policyType"></param>
        /// <param name="failBehaviourType"></param>
        /// <param name="service1"></param>
        /// <exception cref="ArgumentNullException">Raised when <paramref name="service1"/> is <see langword="null"/>.</exception>
        /// <param name="service2"></param>
        /// <exception cref="ArgumentNullException">Raised when <paramref name="policyType"/> equals <see cref="DispatchingServicePolicyType.MultipleAllowed"/>, <paramref name="failBehaviourType"/> equals <see cref="DispatchingServiceFailBehaviourType.TryOtherService"/> and <paramref name="service2"/> is <see langword="null"/>.</exception>
        public DispatchingServicePolicy(DispatchingServicePolicyType policyType, DispatchingServiceFailBehaviourType failBehaviourType, T service1, T service2)
        {
            // Service1 is always the first service handed out, so it must be present.
            if(service1 == null)
            {
                throw new ArgumentNullException(nameof(service1));
            }
            // Service2 may be null unless switching to it on failure is both allowed and required.
            if(policyType == DispatchingServicePolicyType.MultipleAllowed && failBehaviourType == DispatchingServiceFailBehaviourType.TryOtherService && service2 == null)
            {
                throw new ArgumentNullException(nameof(service2));
            }

            PolicyType = policyType;
            FailBehaviour = failBehaviourType;
            _Service1 = service1;
            _Service2 = service2;
        }

        public DispatchingServicePolicyType PolicyType { get; private set; }

        public DispatchingServiceFailBehaviourType FailBehaviour { get; private set; }

        /// <summary>
        /// Gets the next service. Usefull if you didn't get a respons from the first service and then try again with the second one.
        /// </summary>
        /// <param name="operationFailed">Indicates whether the previous service returned <see langword="false"/> or an error occurred.</param>
        /// <returns><see langword="null"/> when: <paramref name="operationFailed"/> is <see langword="true"/> and the failbehaviour is not configured to try the other service.</returns>
        public T GetNextService(Boolean operationFailed = false)
        {
            // The chosen service is remembered, so each call depends on what the previous call
            // returned.
            _CurrentService = DetermineNextService(operationFailed);
            return _CurrentService;
        }

        /// <summary>
        /// Determines the next service based on the current policy configuration.
        /// </summary>
        /// <param name="operationFailed">Indicates whether the previous service returned <see langword="false"/> or an error occurred.</param>
        /// <returns></returns>
        private T DetermineNextService(Boolean operationFailed)
        {
            // Until a service has been handed out, a failure yields nothing; otherwise start with
            // Service1.
            if(_CurrentService == null)
            {
                // Note that once null is returned, the next call starts again from Service1.
                return operationFailed ? default(T) : _Service1;
            }
            else
            {
                // A first service already passed, so could be 2nd service...
                if(operationFailed)
                {
                    // Only a failure on Service1 moves on to Service2; a failure on Service2 ends
                    // the sequence with null.
                    if(FailBehaviour == DispatchingServiceFailBehaviourType.TryOtherService)
                    {
                        // and next/other should be 2nd service...
                        return _CurrentService.Equals(_Service1) ? _Service2 : default(T);
                    }
                    else
                    {
                        // on first service policy is set to fail --> return null.
                        return default(T);
                    }
                }
                else
                {
                    // After a success, OnlyOneAllowed stops the sequence; other policies move from
                    // Service1 to Service2, then stop.
                    switch(PolicyType)
                    {
                        case DispatchingServicePolicyType.OnlyOneAllowed:
                            return default(T);
                        default:
                            // could exist there is a second one... that was query?
                            return _CurrentService.Equals(_Service1) ? _Service2 : default(T);
                    }
                }
            }
        }
    }
}
