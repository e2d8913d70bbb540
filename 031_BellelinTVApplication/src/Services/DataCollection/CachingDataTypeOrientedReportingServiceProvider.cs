/*
 * Hands out one reporting service per data type. Each service is created lazily from a factory
 * supplied at construction and is reused on later requests.
 */
using System;
using System.Collections.Generic;
using Bellelin.Core.Providers;
using Bellelin.TV.DataCollection.API;
using Bellelin.TV.DataCollection.API.TaskBased;

namespace Bellelin.TV.Application.Services.DataCollection
{
	public class CachingDataTypeOrientedReportingServiceProvider : IValueProvider<DataType, IReportingService>
	{
		private Dictionary<DataType, IReportingService> _CreatedReportingServices =
			new Dictionary<DataType, IReportingService>();

		private readonly object _CreatedReportingServicesLock = new object();

		public CachingDataTypeOrientedReportingServiceProvider(Dictionary<DataType, Func<IReportingService>> reportingServiceFactories)
		{
			ReportingServiceFactories = reportingServiceFactories;
		}

		protected virtual Dictionary<DataType, Func<IReportingService>> ReportingServiceFactories { get; }

		protected virtual IReportingService GetValue(DataType input)
		{
			IReportingService reportingService = null;

			// The lock makes lookup and insert a single step, so concurrent first requests for the
			// same data type run its factory once and share one instance.
			lock (_CreatedReportingServicesLock)
			{
				if (!_CreatedReportingServices.TryGetValue(input, out reportingService))
				{
					// Create
					reportingService = ReportingServiceFactories[input]();
					_CreatedReportingServices.Add(input, reportingService);
				}
				else
					// Get cached one
					reportingService = _CreatedReportingServices[input];
			}

			return reportingService;
		}

		IReportingService IValueProvider<DataType, IReportingService>.GetValue(DataType input)
		{
			return GetValue(input);
		}
	}
}
