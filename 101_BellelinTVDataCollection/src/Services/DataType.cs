/*
 * Service-side data types, mapped from API DataType and sent as the data-usage-type header.
 */
namespace Bellelin.TV.DataCollection.Services
{
	public enum DataType
	{
		Events,
		Metrics
		}
	}
