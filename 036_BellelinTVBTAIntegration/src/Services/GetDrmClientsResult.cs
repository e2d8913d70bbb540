/*
 * Turns a DRM client registrations result into lists of DRM and clear clients, tagging them with
 * the device id when the device is session-based. A second constructor builds a result holding
 * only an error.
 */
using System;
using System.Collections.Generic;

using Bellelin.BTA.Model;
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core.Conversion;
using Bellelin.TV.BTAIntegration.Converters;
using Bellelin.TV.DataModel;

using Error = Bellelin.TV.DataModel.Error;

namespace Bellelin.TV.BTAIntegration.Services
{
    public class GetDrmClientsResult : Bellelin.TV.Services.DeviceManagementService.Base.GetDrmClientsResult
    {
        #region Constructor
        protected internal GetDrmClientsResult(GetDrmClientRegistrationsResult result, IDeviceInfo device) : base(result.Response.HttpResponse)
        {
            if (result == null)
            {
                throw new ArgumentNullException(nameof(result));
            }

            // The error is converted first, and the client lists are filled only when there is
            // none, so an error result never carries converted clients.
            this.Error = this.ConvertToError(result);

            if (this.Error == null)
            {
                // If the response, its BTA payload or the capability collection is missing, an
                // empty list is used instead, so the loops below never see null.
                this.DrmClients = result.Response?.BTAResponse?.DrmClientCapabilities != null ?
                ConverterFactory.DrmClientConverter.Convert(result.Response?.BTAResponse?.DrmClientCapabilities) :
                new List<IDrmClient>();

                // Clear-client capabilities also go through DrmClientConverter, here with the
                // clear-client collection as input; a missing collection yields an empty list.
                this.ClearClients = result.Response?.BTAResponse?.ClearClientCapabilities != null ?
                    ConverterFactory.DrmClientConverter.Convert(result.Response?.BTAResponse?.ClearClientCapabilities) :
                    new List<IClearClient>();

                // Only for session-based devices: each DRM and clear client gets the device's Id
                // as its SessionBasedId. Other devices leave that property untouched.
                if (device is ISessionBasedDeviceInfo sessionDevice)
                {
                    foreach (var cc in this.DrmClients)
                    {
                        cc.SessionBasedId = device.Id;
                    }

                    foreach (var cc in this.ClearClients)
                    {
                        cc.SessionBasedId = device.Id;
                    }
                }
            }
        }

        /// <summary>
        /// Error-only result with an empty HTTP response array; the client lists are not set.
        /// </summary>
        protected internal GetDrmClientsResult(Error error) : base(new Bellelin.Core.HTTP1_1.HttpResponse[0])
        {
            this.Error = error;
        }

        #endregion Constructor

        #region Methods

        /// <summary>
        /// Converts the response's BTA error through the shared factory converter.
        /// </summary>
        protected internal Error ConvertToError(GetDrmClientRegistrationsResult result)
        {
            return ConverterFactory.ErrorConverter.Convert(result.Response.Error);
        }

        #endregion Methods
    }
}
