/*
 * Turns a BTA server-list result into a TV-side result holding either an error or a list of
 * converted servers. The constructor stores the converter, converts any error, and only when none
 * is present walks down the response to the server list. Each non-null entry of that list is
 * converted. The converter can be injected, or the one-argument constructor supplies a new
 * ServerConverter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bellelin.BTA.Model;
using Bellelin.BTA.Services;
using Bellelin.Core.Conversion;
using Bellelin.TV.BTAIntegration.Converters;
using Bellelin.TV.DataModel;
using Bellelin.TV.Services;
using BTAServer = Bellelin.TV.BTAIntegration.Model.Server;
using Error = Bellelin.TV.DataModel.Error;

namespace Bellelin.TV.BTAIntegration.Services.ConfigurationService
{
    public class GetServerListResult : HttpBaseResult, IGetServerListResult
    {
        #region Properties

        /// <summary>
        /// Stays null when Error is set, or when any level of the response chain is missing.
        /// </summary>
        public ICollection<BTAServer> Servers { get; set; }

        protected virtual IConverter<Server, BTAServer> ServerConverter { get; }

        #endregion

        #region Constructors

        public GetServerListResult(Bellelin.BTA.Services.GetServerListResult result, IConverter<Server, BTAServer> serverConverter)
            : base(result?.Response?.HttpResponse)
        {
            // The converter is checked before the result; the base call tolerates a null result
            // or response.
            ServerConverter = serverConverter ?? throw new ArgumentNullException(nameof(serverConverter));
            if (result == null) throw new ArgumentNullException(nameof(result));
            

            // Servers is filled only when ConvertError returns null.
            Error = this.ConvertError(result);
            if (Error == null)
            {
                Servers = ConvertValidResponse(result);
            }
        }

        public GetServerListResult(Bellelin.BTA.Services.GetServerListResult result)
			: this(result, new ServerConverter())
        {
        }

        #endregion

        

        #region Protected Methods

        protected virtual Error ConvertError(Bellelin.BTA.Services.GetServerListResult result)
        {
            // When Response is null, null is passed to the error converter, so the outcome depends
            // on that converter.
            return ConverterFactory.ErrorConverter.Convert(result.Response?.Error);
        }

        protected virtual ICollection<BTAServer> ConvertValidResponse(Bellelin.BTA.Services.GetServerListResult result)
        {
            BTAHttpResponseGetServerList httpResponse = result.Response;
            // Each missing level of the chain (response, BTA response, server list) yields null
            // rather than an empty collection.
            if (httpResponse == null) return null;

            BTAResponseGetServerList btaResponse = httpResponse.BTAResponse;
            if (btaResponse == null) return null;

            T_ServerList serverList = btaResponse.ServerList;
            if (serverList==null) return null;

            // Null entries are dropped before conversion; for example, a list of a, null and b
            // yields two servers. ToList runs the converter on every entry immediately instead of
            // deferring it until enumeration.
            return serverList.Where(server => server != null)
            .Select(ServerConverter.Convert)
            .ToList();            
        }
        #endregion
    }
}
