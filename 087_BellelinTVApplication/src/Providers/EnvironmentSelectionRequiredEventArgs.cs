using Selberio.Core;
using global::Bellelin.Core.Providers;

namespace Bellelin.TV.Application.Providers
{
	/// <summary>
	/// Carries the environment a handler picks when a selection is required.
	/// </summary>
	public class EnvironmentSelectionRequiredEventArgs
	{
		public EnvironmentType SelectedEnvironmentType
		{
			get;
			set;
		}
	}
}
