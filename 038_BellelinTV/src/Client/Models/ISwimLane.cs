/*
 * Swim lane model with an id, change notification, show-if-empty and client-type flags, and an
 * asynchronous display name.
 */
using System.ComponentModel;
using System.Threading.Tasks;
using Bellelin.Core.Identification;
using Bellelin.TV.DomainModel;

namespace Bellelin.TV.Client.Models
{
	public interface ISwimLane : IBaseDomainModel, INotifyPropertyChanged, IIdentifiable<string>
	{
		bool ShouldShowIfEmpty { get; }
		bool IsClientType { get; }

		Task<string> GetDisplayName();
	}
}
