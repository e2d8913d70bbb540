/*
 * Access point model with a type, an ordered list of swim lanes, asynchronous display name and
 * poster lookups, and property-change notification.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;
using Bellelin.Core.Identification;
using Bellelin.TV.DomainModel;

namespace Bellelin.TV.Client.Models
{
	public enum AccessPointType
	{
		/// <summary>
		/// Zero value, so it is the fallback when a type string fails to parse.
		/// </summary>
		EntryPoint,
		PassionPoint
	}

	public interface IAccessPoint : IBaseDomainModel, INotifyPropertyChanged, IIdentifiable<string>
	{
		AccessPointType Type { get; }

		IList<ISwimLane> SwimLanes { get; }

		Task<string> GetDisplayName();

		Task<Uri> GetPosterUri();
	}
}
