using Selberio.Core;
using Bellelin.Core.Providers.TaskBased;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;


namespace Bellelin.TV.Application.Providers
{
	/// <summary>
	/// Provides base URI for boot configuration based on the environment.
	/// </summary>
	public class BootConfigurationUriProvider : IValueProvider<Uri>
	{
		/// <summary>
		/// Used to retrieve current environment to define the URI.
		/// </summary>
		protected virtual IValueProvider<EnvironmentType> EnvironmentProvider { get; }

		/// <summary>
		/// Contains uri's depending on the environment.
		/// </summary>
		private readonly Dictionary<EnvironmentType, Uri> dictionary = new Dictionary<EnvironmentType, Uri>
			{
				{ EnvironmentType.Simulation, new Uri("https://experience.itt.tvplatform.example") },
				{ EnvironmentType.ITT, new Uri("https://experience.itt.tvplatform.example") },
				{ EnvironmentType.Staging, new Uri("https://experience.staging.tvplatform.example") },
				{ EnvironmentType.Live, new Uri("https://experience.tvplatform.example") }
			};

		/// <summary>
		/// Initializes a new instance of the <see cref="T:Bellelin.TV.Application.Providers.BootConfigurationUriProvider" /> class.
		/// </summary>
		/// <param name="environmentProvider">Provides current environment.</param>
		public BootConfigurationUriProvider(IValueProvider<EnvironmentType> environmentProvider)
		{
			EnvironmentProvider = environmentProvider ?? throw new ArgumentNullException(nameof(environmentProvider));
		}

		/// <summary>
		/// Gets the Uri value asynchronously.
		/// </summary>
		/// <returns>The Uri value asynchronously.</returns>
		/// <param name="token">Cancellation token.</param>
		/// <exception cref="NotSupportedException">Thrown if the environment isn't supprted.</exception> 
		protected virtual async Task<Uri> GetValue(CancellationToken? token)
		{
			// The token is passed to the environment provider, but this method does not check it
			// once the lookup finishes.
			var environment = await EnvironmentProvider.GetValue(token).ConfigureAwait(false);
			// Simulation and ITT both map to the same address.
			if (dictionary.ContainsKey(environment))
			{
				return dictionary[environment];
			}
			// Any environment missing from the table, Undefined included, fails with the
			// environment name as the exception message.
			throw new NotSupportedException(environment.ToString());
		}

		#region Implementation of IValueProvider<out Uri>

		Task<Uri> IValueProvider<Uri>.GetValue(CancellationToken? token)
		{
			return GetValue(token);
		}

		Task<Uri> Bellelin.Core.Providers.IValueProvider<Task<Uri>>.GetValue()
		{
			return GetValue(default(CancellationToken?));
		}
		#endregion
	}
}
