/*
 * Reports asynchronously which streaming types a given device supports, with read access only.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Bellelin.TV.DataModel;

namespace Bellelin.TV.BTAIntegration.Model
{
	public interface IReadOnlyDrmProvider
	{
		Task<ICollection<StreamingType>> SupportedStreamingTypes(IDeviceInfo device);
	}
}
