using Bellelin.API;
using Bellelin.API.VODCatalog;
using Bellelin.TV.Core.Diagnostics.TaskBased;
using Bellelin.TV.Media;
using Bellelin.TV.Model;
using Bellelin.TV.VODCatalog.API;
using Bellelin.TV.VODCatalog.API.TaskBased;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.VODCatalog.Implementation.TaskBased
{
	/// <summary>
	/// A decorator that adds tracing to an instance of IBrowseService.
	/// </summary>
	public class TracingBrowseService : BrowseServiceDecorator
	{
		/// <summary>
		/// Constructs a new instance of the TracingBrowseService class.
		/// </summary>
		/// <param name="serviceToTrace">The service that will be traced.</param>
		/// <param name="operationTracer">The tracer that will take care of the tracing.</param>
		public TracingBrowseService(IBrowseService serviceToTrace, IOperationTracer operationTracer)
			: base(serviceToTrace)
		{
			// The tracer is checked here, since every override calls it.
			OperationTracer = operationTracer ?? throw new System.ArgumentNullException(nameof(operationTracer));
		}

		#region Properties

		/// <summary>
		/// Gets the tracer that will be in charge of the tracing.
		/// </summary>
		protected virtual IOperationTracer OperationTracer { get; }

		#endregion

		#region Methods

		/// <summary>
		/// Gets a category.
		/// </summary>
		/// <param name="categoryId">The ID of the category.</param>
		/// <param name="segments">The segments that should be retrieved.</param>
		/// <param name="cancellationToken">The token to cancel the task.</param>
		/// <returns>A task that represents the asynchronous operation.</returns>
		protected override Task<IResult<ICategory>> GetCategory(string categoryId, IEnumerable<Segment> segments, CancellationToken? cancellationToken)
		{
			// Parameter values are turned into text before the call is traced. A null categoryId
			// is stored as a null value, but a null segments throws a NullReferenceException here,
			// before the tracer or the wrapped service is reached.
			var parameters = new[]
			{
				new Tuple<string, string>(nameof(categoryId), categoryId),
				new Tuple<string, string>(nameof(segments), segments.ToString()),
				new Tuple<string, string>(nameof(cancellationToken), cancellationToken.ToString())
			};

			// The wrapped call is passed as a lambda rather than started here, so the tracer
			// decides when the base call runs and can wrap its whole duration.
			// DecoratedObject.GetType() records the runtime type of the wrapped service, not this
			// decorator.
			return OperationTracer.TraceOperation<IResult<ICategory>>(GetCaller(), DecoratedObject.GetType(), () => base.GetCategory(categoryId, segments, cancellationToken), cancellationToken, parameters);
		}

		/// <summary>
		/// Gets the sort options for the category.
		/// </summary>
		/// <param name="category">The category.</param>
		/// <param name="cancellationToken">The token to cancel the task.</param>
		/// <returns>
		/// The sort options for the category.
		/// </returns>
		protected override Task<IResult<IEnumerable<IVODSortingOption>>> GetCategorySortingOptions(ICategory category, CancellationToken? cancellationToken)
		{
			// A null category throws here, before anything is traced or passed on.
			var parameters = new[]
			{
				new Tuple<string, string>(nameof(category), category.ToString()),
				new Tuple<string, string>(nameof(cancellationToken), cancellationToken.ToString())
			};

			return OperationTracer.TraceOperation<IResult<IEnumerable<IVODSortingOption>>>(GetCaller(), DecoratedObject.GetType(), () => base.GetCategorySortingOptions(category, cancellationToken), cancellationToken, parameters);
		}

		/// <summary>
		/// Gets the amount of VODs in a category.
		/// </summary>
		/// <param name="category">The category to retrieve the amount for.</param>
		/// <param name="segments">The segments that should be retrieved.</param>
		/// <param name="cancellationToken">The token to cancel the task.</param>
		/// <returns>A task that represents the asynchronous operation.</returns>
		protected override Task<IResult<uint>> GetCategoryVODsCount(ICategory category, IEnumerable<Segment> segments, CancellationToken? cancellationToken)
		{
			// Category and segments must not be null, or formatting throws before the count is
			// requested.
			var parameters = new[]
			{
				new Tuple<string, string>(nameof(category), category.ToString()),
				new Tuple<string, string>(nameof(segments), segments.ToString()),
				new Tuple<string, string>(nameof(cancellationToken), cancellationToken.ToString())
			};

			return OperationTracer.TraceOperation<IResult<uint>>(GetCaller(), DecoratedObject.GetType(), () => base.GetCategoryVODsCount(category, segments, cancellationToken), cancellationToken, parameters);
		}

		/// <summary>
		/// Gets the root categories.
		/// </summary>
		/// <param name="segments">The segments that should be retrieved.</param>
		/// <param name="cancellationToken">The token to cancel the task.</param>
		/// <returns>A task that represents the asynchronous operation.</returns>
		protected override Task<IResult<IEnumerable<ICategory>>> GetRootCategories(IEnumerable<Segment> segments, CancellationToken? cancellationToken)
		{
			// A null segments throws here, before the wrapped service is called.
			var parameters = new[]
			{
				new Tuple<string, string>(nameof(segments), segments.ToString()),
				new Tuple<string, string>(nameof(cancellationToken), cancellationToken.ToString())
			};

			return OperationTracer.TraceOperation<IResult<IEnumerable<ICategory>>>(GetCaller(), DecoratedObject.GetType(), () => base.GetRootCategories(segments, cancellationToken), cancellationToken, parameters);
		}

		/// <summary>
		/// Gets the segments.
		/// </summary>
		/// <param name="cancellationToken">The token to cancel the task.</param>
		/// <returns>A task that represents the asynchronous operation.</returns>
		protected override Task<IResult<IEnumerable<Segment>>> GetSegments(CancellationToken? cancellationToken)
		{
			// The token is the only parameter, so the trace entry holds just the token text.
			var parameters = new[]
			{
				new Tuple<string, string>(nameof(cancellationToken), cancellationToken.ToString())
			};

			return OperationTracer.TraceOperation<IResult<IEnumerable<Segment>>>(GetCaller(), DecoratedObject.GetType(), () => base.GetSegments(cancellationToken), cancellationToken, parameters);
		}

		/// <summary>
		/// Gest the sub-categories of a parent category.
		/// </summary>
		/// <param name="category">The parent category.</param>
		/// <param name="segments">The segments that should be retrieved.</param>
		/// <param name="cancellationToken">The token to cancel the task.</param>
		/// <returns>A task that represents the asynchronous operation.</returns>
		protected override Task<IResult<IEnumerable<ICategory>>> GetSubCategories(ICategory category, IEnumerable<Segment> segments, CancellationToken? cancellationToken)
		{
			// Category and segments must not be null, or formatting throws before the wrapped
			// service is called.
			var parameters = new[]
			{
				new Tuple<string, string>(nameof(category), category.ToString()),
				new Tuple<string, string>(nameof(segments), segments.ToString()),
				new Tuple<string, string>(nameof(cancellationToken), cancellationToken.ToString())
			};

			return OperationTracer.TraceOperation<IResult<IEnumerable<ICategory>>>(GetCaller(), DecoratedObject.GetType(), () => base.GetSubCategories(category, segments, cancellationToken), cancellationToken, parameters);
		}

		/// <summary>
		/// Gets a specific VOD.
		/// </summary>
		/// <param name="vodId">The ID of the VOD.</param>
		/// <param name="cancellationToken">The token to cancel the task.</param>
		/// <returns>A task that represents the asynchronous operation.</returns>
		protected override Task<IResult<IVOD>> GetVOD(IVODId vodId, CancellationToken? cancellationToken)
		{
			// A null vodId throws here, before the wrapped service is called.
			var parameters = new[]
			{
				new Tuple<string, string>(nameof(vodId), vodId.ToString()),
				new Tuple<string, string>(nameof(cancellationToken), cancellationToken.ToString())
			};

			return OperationTracer.TraceOperation<IResult<IVOD>>(GetCaller(), DecoratedObject.GetType(), () => base.GetVOD(vodId, cancellationToken), cancellationToken, parameters);
		}

		/// <summary>
		/// Gets the VODs in a category.
		/// </summary>
		/// <param name="category">The category to retrieve the VODs for.</param>
		/// <param name="segments">The segments that should be retrieved.</param>
		/// <param name="vodSortingOption">An optional sort option.</param>
		/// <param name="offset">The offset to use in the retrieval of the VODs.</param>
		/// <param name="limit">The limit to use in the retrieval of the VODs.</param>
		/// <param name="cancellationToken">The token to cancel the task.</param>
		/// <returns>A task that represents the asynchronous operation.</returns>
		protected override Task<IResult<IEnumerable<IVOD>>> GetVODs(ICategory category, IEnumerable<Segment> segments, IVODSortingOption vodSortingOption, uint offset, uint limit, CancellationToken? cancellationToken)
		{
			// A list is used so the optional sorting option can be appended after the fixed
			// entries. A null category or segments throws here, before the wrapped service is
			// called.
			var parameters = new List<Tuple<string, string>>()
			{
				new Tuple<string, string>(nameof(category), category.ToString()),
				new Tuple<string, string>(nameof(segments), segments.ToString()),
				new Tuple<string, string>(nameof(offset), offset.ToString()),
				new Tuple<string, string>(nameof(limit), limit.ToString()),
				new Tuple<string, string>(nameof(cancellationToken), cancellationToken.ToString())
			};

			// The sorting option is traced only when one is given, so it is always the last entry
			// and is absent for a null option.
			if (vodSortingOption != null)
			{
				parameters.Add(new Tuple<string, string>(nameof(vodSortingOption), vodSortingOption.ToString()));
			}

			// The list is copied to an array because the tracer takes an array of parameters.
			return OperationTracer.TraceOperation<IResult<IEnumerable<IVOD>>>(GetCaller(), DecoratedObject.GetType(), () => base.GetVODs(category, segments, vodSortingOption, offset, limit, cancellationToken), cancellationToken, parameters.ToArray());
		}

		/// <summary>
		/// Gets the VOD variant groups for a specific category.
		/// </summary>
		/// <param name="category">The category.</param>
		/// <param name="segments">The segments that should be retrieved.</param>
		/// <param name="vodSortingOption">The sorting option.</param>
		/// <param name="offset">The offset for the results.</param>
		/// <param name="limit">The limit for the results.</param>
		/// <param name="cancellationToken">The token to cancel the task.</param>
		/// <returns>The VOD variant groups for the category.</returns>
		protected override Task<IResult<IEnumerable<IVODVariantGroup>>> GetVODVariantGroupsForCategory(ICategory category, IEnumerable<Segment> segments, IVODSortingOption vodSortingOption = null, uint offset = 0, uint limit = 0, CancellationToken? cancellationToken = default(CancellationToken?))
		{
			// Unlike the methods above, the token is formatted with ?. here, so a missing token
			// gives a null value in the tuple.
			var parameters = new List<Tuple<string, string>>()
			{
				new Tuple<string, string>(nameof(category), category.ToString()),
				new Tuple<string, string>(nameof(segments), segments.ToString()),
				new Tuple<string, string>(nameof(offset), offset.ToString()),
				new Tuple<string, string>(nameof(limit), limit.ToString()),
				new Tuple<string, string>(nameof(cancellationToken), cancellationToken?.ToString())
			};

			// As in GetVODs, the sorting option is the last entry and appears only when it is not
			// null.
			if (vodSortingOption != null)
			{
				parameters.Add(new Tuple<string, string>(nameof(vodSortingOption), vodSortingOption.ToString()));
			}

			return OperationTracer.TraceOperation<IResult<IEnumerable<IVODVariantGroup>>>(GetCaller(), DecoratedObject.GetType(), () => base.GetVODVariantGroupsForCategory(category, segments, vodSortingOption, offset, limit, cancellationToken), cancellationToken, parameters.ToArray());
		}

		/// <summary>
		/// Gets the VOD variants that are retrieved using the provided IDs.
		/// </summary>
		/// <param name="vodVariantIds">The IDs to use when retrieving the VOD variants.</param>
		/// <param name="cancellationToken">The token to cancel the task.</param>
		/// <returns>The VOD variants that were retrieved using the provided IDs.</returns>
		protected override Task<IResult<IEnumerable<IVODVariant>>> GetVODVariants(IEnumerable<IVODVariantId> vodVariantIds, CancellationToken? cancellationToken = default(CancellationToken?))
		{
			// The IDs are joined with commas, so IDs "a" and "b" are traced as "a,b". The sequence
			// is enumerated here and again by the wrapped service, so it must be re-enumerable. A
			// null element throws here before the call is made.
			var parameters = new[]
			{
				new Tuple<string, string>(nameof(vodVariantIds), string.Join(",", vodVariantIds.Select(vodVariantId => vodVariantId.Id).ToArray())),
				new Tuple<string, string>(nameof(cancellationToken), cancellationToken?.ToString())
			};

			return OperationTracer.TraceOperation<IResult<IEnumerable<IVODVariant>>>(GetCaller(), DecoratedObject.GetType(), () => base.GetVODVariants(vodVariantIds, cancellationToken), cancellationToken, parameters);
		}

		/// <summary>
		/// Gets the VOD variant that is retrieved using the provided VOD identifier.
		/// </summary>
		/// <param name="vodIdentifier">The identifier of the VOD to use when retrieving the VOD variant.</param>
		/// <param name="cancellationToken">The token to cancel the task.</param>
		/// <returns>The VOD variant that was retrieved using the provided identifier.</returns>
		protected override Task<IVODVariant> GetVodVariant(VodIdentifier vodIdentifier, CancellationToken? cancellationToken)
		{
			// This name is a literal rather than nameof, so it must be kept in step with the
			// parameter name by hand if the parameter is renamed.
			var parameters = new[]
			{
				new Tuple<string, string>("vodIdentifier", vodIdentifier.ToString()),
				new Tuple<string, string>(nameof(cancellationToken), cancellationToken?.ToString())
			};

			// The generic type argument is inferred from the lambda here, unlike the explicitly
			// typed calls above.
			return OperationTracer.TraceOperation(GetCaller(), DecoratedObject.GetType(), () => base.GetVodVariant(vodIdentifier, cancellationToken), cancellationToken, parameters);
		}

		/// <summary>
		/// Gets the VOD variants that are retrieved using the provided VOD identifiers.
		/// </summary>
		/// <param name="vodIdentifiers">The identifiers of the VODs to use when retrieving the VOD variants.</param>
		/// <param name="cancellationToken">The token to cancel the task.</param>
		/// <returns>The VOD variants that were retrieved using the provided identifiers.</returns>
		protected override Task<IEnumerable<IVODVariant>> GetVodVariants(IEnumerable<VodIdentifier> vodIdentifiers, CancellationToken? cancellationToken)
		{
			// Each identifier is traced through its ToString() and joined with commas. As with
			// vodVariantIds, the sequence is enumerated once for the trace and again by the
			// wrapped service.
			var parameters = new[]
			{
				new Tuple<string, string>("vodIdentifiers", string.Join(",", vodIdentifiers.Select(vodVariantId => vodVariantId.ToString()).ToArray())),
				new Tuple<string, string>(nameof(cancellationToken), cancellationToken?.ToString())
			};

			return OperationTracer.TraceOperation(GetCaller(), DecoratedObject.GetType(), () => base.GetVodVariants(vodIdentifiers, cancellationToken), cancellationToken, parameters);
		}

		/// <summary>
		/// Gets the VOD stacking information.
		/// Contains the list of VOD variant ids and settings to display the VOD variants based on user/device settings.
		/// </summary>
		/// <param name="vodVariantGroupId">The ID of the VOD variant group.</param>
		/// <param name="cancellationToken">The token to cancel the task.</param>
		/// <returns>The VOD variant group.</returns>
		protected override Task<IResult<IVODVariantGroup>> GetVODVariantGroup(IVODVariantId vodVariantGroupId, CancellationToken? cancellationToken = default(CancellationToken?))
		{
			// Only the Id of the group identifier is traced, and a null vodVariantGroupId throws
			// here.
			var parameters = new[]
			{
				new Tuple<string, string>(nameof(vodVariantGroupId), vodVariantGroupId.Id),
				new Tuple<string, string>(nameof(cancellationToken), cancellationToken?.ToString())
			};

			return OperationTracer.TraceOperation(GetCaller(), DecoratedObject.GetType(), () => base.GetVODVariantGroup(vodVariantGroupId, cancellationToken), cancellationToken, parameters);
		}

		/// <summary>
		/// Gets the stacked VOD variant groups for the Detail VOD screen for series.
		/// </summary>
		/// <param name="vodVariant">The Vod Variant.</param>
		/// <param name="cancellationToken">The token to cancel the request.</param>
		/// <returns>A list of sorted VOD variant groups.</returns>
		protected override Task<IResult<IEnumerable<IVODVariantGroup>>> GetGroupedSeriesVodsVariantsFromVod(IVODVariant vodVariant, CancellationToken? cancellationToken = default(CancellationToken?))
		{
			// A null vodVariant throws here, before the wrapped service is called.
			var parameters = new[]
			{
				new Tuple<string, string>(nameof(vodVariant), vodVariant.ToString()),
				new Tuple<string, string>(nameof(cancellationToken), cancellationToken?.ToString())
			};

			return OperationTracer.TraceOperation(GetCaller(), DecoratedObject.GetType(), () => base.GetGroupedSeriesVodsVariantsFromVod(vodVariant, cancellationToken), cancellationToken, parameters);
		}

		#endregion

		#region Helpers methods

		/// <summary>
		/// The compiler fills caller with the name of the calling member, so each override passes
		/// its own name, such as "GetVODs", as the traced operation name. Passing an argument
		/// explicitly would replace that name in the trace.
		/// </summary>
		private string GetCaller([CallerMemberName]string caller = "")
		{
			return caller;
		}

		#endregion
	}
}
