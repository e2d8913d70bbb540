/*
 * Two internal two-value enums, one for dispatch failure behaviour and one for dispatch policy.
 */
namespace Bellelin.TV.Services
{
	internal enum DispatchingServiceFailBehaviourType
	{
		Stop,
		TryOtherService
	}

	internal enum DispatchingServicePolicyType
	{
		OnlyOneAllowed,
		MultipleAllowed
	}
}
