/*
 * Builds the TV device-management results from BTA responses. GetCurrentStreamingDeviceResult
 * accepts either a device-registration response or a set-top-box registration response. It
 * converts the error and, only when there is none, converts the registered device from the
 * matching part of the response. GetDrmClientsResult converts the DRM and clear client capability
 * lists, using empty lists when a list is absent, and copies the device Id onto each client when
 * the device is session based. Each class also has an error-only constructor.
 */
using Bellelin.BTA.Services;
using Bellelin.Core.Conversion;
using Bellelin.Core.HTTP1_1;
using Bellelin.TV.BTAIntegration.Converters;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.DataModel;
using Bellelin.TV.Services;
using Bellelin.TV.Services.DeviceManagementService.Base;
using System;
using System.Collections.Generic;
using System.Text;
using Error = Bellelin.TV.DataModel.Error;

namespace Bellelin.TV.BTAIntegration.Services
{
    public class GetCurrentStreamingDeviceResult : Bellelin.TV.Services.DeviceManagementService.Base.GetCurrentStreamingDeviceResult
    {
        /// <summary>
        /// Device-registration response: the streaming device is taken from RegisteredTo.
        /// </summary>
        protected internal GetCurrentStreamingDeviceResult(Bellelin.BTA.Services.GetDeviceRegistrationsResult result) : base(result.Response.HttpResponse)
        {
            if (result == null)
            {
                throw new ArgumentNullException(nameof(result));
            }

            this.Error = ConvertToError(result);

            if (this.Error == null)
            {
                this.StreamingDevice = ConvertValidResponse(result);
            }
        }


        /// <summary>
        /// Error-only result, built with an empty array of HTTP responses.
        /// </summary>
        protected internal GetCurrentStreamingDeviceResult(Error error) : base(Array.Empty<HttpResponse>())
        {
            this.Error = error;
        }

        /// <summary>
        /// Set-top-box registration response: the streaming device is taken from
        /// STBRegistrationInfo.
        /// </summary>
        protected internal GetCurrentStreamingDeviceResult(Bellelin.BTA.Services.GetSTBRegistrationInfoResult result) : base(result.Response.HttpResponse)
        {
            if (result == null)
            {
                throw new ArgumentNullException(nameof(result));
            }

            this.Error = ConvertToError(result);

            if (this.Error == null)
            {
                this.StreamingDevice = ConvertValidResponse(result);
            }
        }

        protected virtual Error ConvertToError(GetDeviceRegistrationsResult result)
        {
            return ConverterFactory.ErrorConverter.Convert(result.Response.Error);
        }

        protected virtual Error ConvertToError(GetSTBRegistrationInfoResult result)
        {
            return ConverterFactory.ErrorConverter.Convert(result.Response.Error);
        }

        protected virtual IStreamingDeviceDataModel ConvertValidResponse(GetDeviceRegistrationsResult result)
        {
            // With a null BTAResponse the converter receives null, so the outcome then depends on
            // DeviceConverter.
            return ConverterFactory.DeviceConverter.Convert(result.Response.BTAResponse?.RegisteredTo);
        }

        protected virtual IStreamingDeviceDataModel ConvertValidResponse(GetSTBRegistrationInfoResult result)
        {
            return ConverterFactory.DeviceConverter.Convert(result.Response.BTAResponse?.STBRegistrationInfo);
        }
    }

    public class GetDrmClientsResult : Bellelin.TV.Services.DeviceManagementService.Base.GetDrmClientsResult
    {
        /// <summary>
        /// The conditional hands null to the base when result is null; the explicit check below
        /// then throws ArgumentNullException.
        /// </summary>
        protected internal GetDrmClientsResult(IRequestResult<BTAHttpResponseGetDrmClientRegistrations> result, IDeviceInfo device) : base(result != null ? result.Response?.HttpResponse : null)
        {
            if (result == null)
            {
                throw new ArgumentNullException(nameof(result));
            }

            this.Error = ConvertToError(result);

            if (this.Error == null)
            {
                // A missing capability list yields an empty list, so after a successful response
                // both DrmClients and ClearClients are non-null.
                if (result.Response?.BTAResponse?.DrmClientCapabilities != null)
                {
                    // The typed local selects, from DRMClientConverter, the conversion for DRM
                    // client capability lists.
                    IConverter<BTA.Model.T_DrmClientCapabilityList, ICollection<IDrmClient>> converter = ConverterFactory.DRMClientConverter;
                    this.DrmClients = converter.Convert(result.Response?.BTAResponse?.DrmClientCapabilities);
                }
                else
                {
                    this.DrmClients = new List<IDrmClient>();
                }

                if (result.Response?.BTAResponse?.ClearClientCapabilities != null)
                {
                    IConverter<BTA.Model.T_ClearClientCapabilityList, ICollection<IClearClient>> converter;
                    converter = ConverterFactory.ClearClientConverter;
                    this.ClearClients = converter.Convert(result.Response?.BTAResponse?.ClearClientCapabilities);
                }
                else
                {
                    this.ClearClients = new List<IClearClient>();
                }

                // The device Id is copied onto each client only for session-based devices; for any
                // other device SessionBasedId is left as the converters set it.
                if (device is ISessionBasedDeviceInfo)
                {
                    // These loops read back the collections just assigned, so when a list was
                    // absent they run over an empty list and do nothing.
                    foreach (var drmClient in base.DrmClients)
                    {
                        drmClient.SessionBasedId = device.Id;
                    }

                    foreach (var clearClient in base.ClearClients)
                    {
                        clearClient.SessionBasedId = device.Id;
                    }
                }
            }
        }

        /// <summary>
        /// Error-only result; DrmClients and ClearClients are not assigned here.
        /// </summary>
        protected internal GetDrmClientsResult(Error error) : base(Array.Empty<HttpResponse>())
        {
            this.Error = error;
        }

        protected virtual Error ConvertToError(IRequestResult<BTAHttpResponseGetDrmClientRegistrations> result)
        {
            return ConverterFactory.ErrorConverter.Convert(result.Response.Error);
        }
    }
}
