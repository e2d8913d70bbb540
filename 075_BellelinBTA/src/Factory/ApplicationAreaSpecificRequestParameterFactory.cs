/*
 * Creates request parameters of any `BTARequestParameters` subtype that has a parameterless
 * constructor, filling the device-identifying fields from an area-specific context. An STB context
 * supplies only `MacAddress`, a CPD context supplies `DeviceId` and `AccountId`, and any other
 * context is rejected.
 */
using System;
using Bellelin.BTA.Model;
using Bellelin.BTA.Services;

namespace Bellelin.BTA.Factory
{
    public static class ApplicationAreaSpecificRequestParameterFactory
    {
        public static TInstance Create<TInstance>(IApplicationAreaSpecificRequestContext context)
           where TInstance : BTARequestParameters, new()
        {
            if (context == null)
            {
                throw new ArgumentNullException(nameof(context));
            }

            // Only `MacAddress` is set for an STB context; every other field keeps the default
            // given by the `TInstance` constructor.
            if (context is STBAreaSpecificRequestContext stbRequestContext)
            {
                var instance = new TInstance
                {
                    MacAddress = stbRequestContext.MacAddress
                };

                return instance;
            }

            if (context is CPDAreaSpecificRequestContext cpdRequestContext)
            {
                var instance = new TInstance
                {
                    DeviceId = cpdRequestContext.DeviceId,
                    AccountId = cpdRequestContext.AccountId
                };

                return instance;
            }

            // Any other implementation of `IApplicationAreaSpecificRequestContext` lands here and
            // gets an `ArgumentException` with no message.
            throw new ArgumentException();
        }
    }

    /// <summary>
    /// Carries the MAC address that the factory copies into STB requests; the value is stored as
    /// given, including `null`.
    /// </summary>
    public class STBAreaSpecificRequestContext : IApplicationAreaSpecificRequestContext
    {
        public STBAreaSpecificRequestContext(String macAddress)
        {
            MacAddress = macAddress;
        }

        public String MacAddress { get; }
    }

    /// <summary>
    /// Carries the account and device identifiers that the factory copies into CPD requests; both
    /// values are stored unchecked.
    /// </summary>
    public class CPDAreaSpecificRequestContext : IApplicationAreaSpecificRequestContext
    {
        public CPDAreaSpecificRequestContext(T_ID accountId, String deviceId)
        {
            AccountId = accountId;
            DeviceId = deviceId;
        }

        public T_ID AccountId { get; }

        public String DeviceId { get; }
    }
}
