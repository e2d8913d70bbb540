/*
 * Contracts for an app registry. IApp is a read-only app with a name, launch URI, platform and
 * images. IEditableApp adds a setter for each of those and an id setter that has no matching
 * getter. IAppRegistryService lists platforms and the apps registered for one platform. Both
 * asynchronous calls accept an optional cancellation token.
 */
using Bellelin.TV.AppRegistryService.API.TaskBased;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Bellelin.TV.AppRegistryService
{
	public interface IEditableApp : API.IApp
	{
		void SetName(string name);

		void SetId(string id);

		void SetLaunchUri(Uri uri);

		void SetPlatform(API.IPlatform platform);

		void SetImages(IEnumerable<Bellelin.API.ImageSource> imageSources);
	}
}

namespace Bellelin.TV.AppRegistryService.API
{
	public interface IApp
	{
		string Name { get; }

		Uri LaunchUri { get; }

		IPlatform Platform { get; }

		IEnumerable<Bellelin.API.ImageSource> Images { get; }
	}

	public interface IPlatform
	{
		string Name { get; }
	}
}

namespace Bellelin.TV.AppRegistryService.API.TaskBased
{
	public interface IAppRegistryService
	{
		/// <summary>
		/// The token is a nullable struct that defaults to null, so callers may leave it out
		/// entirely.
		/// </summary>
		Task<IEnumerable<API.IPlatform>> GetPlatforms(System.Nullable<System.Threading.CancellationToken> cancellationToken = null);

		Task<IEnumerable<API.IApp>> GetRegisteredApps(API.IPlatform platform, System.Nullable<System.Threading.CancellationToken> cancellationToken = null);
	}
}
