using System;
using System.Threading.Tasks;

namespace Bellelin.TV.DrabeTec.ViewModels.API
{
	/// <summary>
	/// Used by downstream command objects to refresh, attach to or detach from the upstream
	/// object's PropertyChanged event.
	/// </summary>
	public interface INotifyControllable
	{
		#region Public Methods

		/// <summary>
		/// Enables downstream command objects (such as epg commands) to request a refresh of their properties.
		/// </summary>
		[Obsolete("22/07/2020 : Use RefreshAllProperties() instead.")]
		Task RequestStatusRefresh();

		/// <summary>
		/// Enables downstream command objects to request a refresh of their properties.
		/// </summary>
		void RefreshAllProperties();

		/// <summary>
		/// Enables downstream command objects to remove themselves from the up stream object, which will release the remaining memory.
		/// Generally this is called when a command object is no longer needed, such as when the UI is destroyed.
		/// </summary>
		void RemovePropertyChangedEventListener();

		/// <summary>
		/// Enables downstream command objects to add themselves to the up stream object.
		/// </summary>
		void AddPropertyChangedEventListener();

		#endregion

		#region Public Properties

		/// <summary>
		/// Returns whether or not the object has subscribers for its PropertyChanged event.
		/// </summary>
		bool HasEventListener { get; }

		#endregion
	}
}
