using Selberio.Core;

namespace Bellelin.TV.Application.Providers
{
	/// <summary>
	/// Event arguments for the EnvironmentSelectionRequired event.
	/// </summary>
	public class EnvironmentSelectionRequiredEventArgs
	{
		/// <summary>
		/// Gets or sets the type of the environment.
		/// </summary>
		/// <value>The type of the environment.</value>
		public EnvironmentType SelectedEnvironmentType { get; set; }
	}
}
