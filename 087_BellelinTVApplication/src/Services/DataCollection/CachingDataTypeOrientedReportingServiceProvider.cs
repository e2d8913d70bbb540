using Bellelin.Core.Providers;
using Bellelin.TV.DataCollection.API;
using Bellelin.TV.DataCollection.API.TaskBased;
using System;
using System.Collections.Generic;

namespace Bellelin.TV.Application.Services.DataCollection
{
	/// <summary>
	/// An IValueProvider implementation that provides DataType specific IReportingService instances while also caching created and provided reporting services.
	/// Note that the <see cref="IReportingService"/>s that are created are cached in a <see cref="Dictionary<TKey, TValue>"/>, therefore keys need to be custom <see cref="IEquatable"/>
	/// if it would be created by a non reference type such as a custom struct.
	/// </summary>
	public class CachingDataTypeOrientedReportingServiceProvider : IValueProvider<DataType, IReportingService>
	{
		/// <summary>
		/// The dictionary is stored without copying or a null check. A null argument fails on the
		/// first lookup.
		/// </summary>
		public CachingDataTypeOrientedReportingServiceProvider( Dictionary<DataType, Func<IReportingService>> reportingServiceFactories )
		{
			this.ReportingServiceFactories = reportingServiceFactories;
		}

		protected virtual Dictionary<DataType, Func<IReportingService>> ReportingServiceFactories { get; }

		private Dictionary<DataType, IReportingService> _CreatedReportingServices = new Dictionary<DataType, IReportingService>();
		private readonly Object _CreatedReportingServicesLock = new Object();

		/// <summary>
		/// The lock makes each factory run at most once per data type, even under concurrent calls.
		/// </summary>
		protected virtual IReportingService GetValue( DataType input )
		{
			IReportingService dataCollectionService = null;
			lock (_CreatedReportingServicesLock)
			{
				if (!_CreatedReportingServices.TryGetValue( input, out dataCollectionService ))
				{
					// A data type with no registered factory throws KeyNotFoundException, and
					// nothing is cached.
					dataCollectionService = this.ReportingServiceFactories[input]();
					_CreatedReportingServices.Add( input, dataCollectionService );
				}
				else
					dataCollectionService = _CreatedReportingServices[input];
			}

			return dataCollectionService;
		}

		IReportingService IValueProvider<DataType, IReportingService>.GetValue( DataType input )
			=> this.GetValue( input );
	}
}
