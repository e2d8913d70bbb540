/*
 * Names two counter kinds, one for events and one for metrics.
 */
namespace Bellelin.TV.DataCollection.Services
{
	enum MessageCounterType
	{
		EventCounter,
		MetricCounter
	}
}
