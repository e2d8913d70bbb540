/*
 * Decorates a boot configuration settings service with a time-limited cache of its settings task.
 * Each call returns the cached task unless ShouldUpdateCache asks for a refresh; a refresh calls
 * the decorated service again and restamps CachedAt. The task itself is what gets cached, so calls
 * made while a load is still pending receive that same task.
 */
using Bellelin.TV.TVBootIntegration.Service;
using Bellelin.TV.TVBootIntegration.Model;
using Bellelin.Core.DecoratorPattern;
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Diagnostics.CodeAnalysis;

namespace Bellelin.TV.Application.Services.Configuration
{
	[SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "It's clear that 'Cache' refers to a cache collection of the given types.")]
	public class CachingBootConfigurationSettingsService : IDecorator<IBootConfigurationSettingsService>, IBootConfigurationSettingsService
	{
		protected virtual IBootConfigurationSettingsService DecoratedObject { get; }

		protected virtual Task<BootConfigurationSettings> Cache { get; private set; }
		protected virtual TimeSpan CacheDuration { get; }
		protected virtual DateTime CachedAt { get; private set; }
		protected virtual bool ShouldUpdateCache
		{
			// A refresh happens in any of these cases: nothing is cached, the entry is older than
			// CacheDuration, the task was cancelled or faulted, or it completed without a
			// BTABaseUri. A still-running task is kept until it expires. Example: cached at 08:00
			// with the default four hours, a call at 12:00:01 reloads.
			get =>
				this.Cache == null || (DateTime.Now - this.CachedAt) > this.CacheDuration ||
				this.Cache.IsCanceled || this.Cache.IsFaulted ||
				(this.Cache.IsCompleted && (this.Cache.Result?.BTAConfigSettings?.BTABaseUri == null));
		}

		protected static readonly TimeSpan DEFAULT_CACHE_DURATION = TimeSpan.FromHours( 4.0 );

		public CachingBootConfigurationSettingsService( IBootConfigurationSettingsService service )
			: this(service, DEFAULT_CACHE_DURATION)
		{ }

		public CachingBootConfigurationSettingsService( IBootConfigurationSettingsService service, TimeSpan cacheDuration )
		{
			this.DecoratedObject = service ?? throw new ArgumentNullException( nameof(service) );
			this.CacheDuration = cacheDuration;
		}

		protected virtual Task<BootConfigurationSettings> GetBootConfigurationSettings( CancellationToken? cancellationToken )
		{
			if (!this.ShouldUpdateCache)
				return this.Cache;

			this.Cache = this.DecoratedObject.GetBootConfigurationSettings();
			// CachedAt is taken when the request starts, not when it finishes, so the duration
			// counts from the call.
			this.CachedAt = DateTime.Now;

			return this.Cache;
		}

		Task<BootConfigurationSettings> IBootConfigurationSettingsService.GetBootConfigurationSettings( CancellationToken? cancellationToken )
			=> this.GetBootConfigurationSettings( cancellationToken );

		IBootConfigurationSettingsService IDecorator<IBootConfigurationSettingsService>.DecoratedObject => this.DecoratedObject;
	}
}
