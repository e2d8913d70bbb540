/*
 * Turns a bridge server-list reply into the integration model's Server objects, converting each
 * entry with a converter that can be injected. A reply error replaces the list.
 */
using System.Linq;

namespace Bellelin.TV.BTAIntegration.Services.ConfigurationService
{
	public class GetServerListResult : TV.Services.HttpBaseResult, IGetServerListResult
	{
		#region Properties

		public System.Collections.Generic.ICollection<BTAIntegration.Model.Server> Servers { get; set; }

		/// <summary>
		/// Converts each bridge server entry; the single-argument constructor uses a new
		/// ServerConverter.
		/// </summary>
		protected virtual Core.Conversion.IConverter<BTA.Model.Server, BTAIntegration.Model.Server> ServerConverter { get; }

		#endregion Properties

		#region Constructors

		/// <summary>
		/// A null result passes the base call and is then rejected by the null check.
		/// </summary>
		public GetServerListResult(BTA.Services.TaskBased.GetServerListResult result, Core.Conversion.IConverter<BTA.Model.Server, BTAIntegration.Model.Server> serverConverter)
		: base(result?.Response?.HttpResponse)
		{
			// The converter is checked before the result, so when both are null the exception
			// names serverConverter.
			ServerConverter = serverConverter ?? throw new System.ArgumentNullException(nameof(serverConverter));

			if (result == null) { throw new System.ArgumentNullException(nameof(result)); }

			Error = ConvertError(result);

			if (Error == null)
			{
				Servers = ConvertValidResponse(result);
			}
		}

		/// <summary>
		/// Uses a default ServerConverter so callers only need to pass the reply.
		/// </summary>
		public GetServerListResult(BTA.Services.TaskBased.GetServerListResult result) : this(result, new BTAIntegration.Converters.ServerConverter()) { }

		#endregion Constructors

		#region Protected Methods

		protected virtual TV.DataModel.Error ConvertError(BTA.Services.TaskBased.GetServerListResult result) => Converters.ConverterFactory.ErrorConverter.Convert(result.Response?.Error);


		/// <summary>
		/// Drops null entries before converting, so [a, null, b] gives two servers. If the reply
		/// body or its ServerList is missing, Servers is null even though Error is null too.
		/// </summary>
		protected virtual System.Collections.Generic.ICollection<BTAIntegration.Model.Server> ConvertValidResponse(BTA.Services.TaskBased.GetServerListResult result) => result.Response?.BTAResponse?.ServerList?.Where(server => server != null).Select(ServerConverter.Convert).ToList();


		#endregion Protected Methods
	}
}
