/*
 * Turns a ReplayException into a domain Error by looking at its inner exception, and throws again
 * whatever it cannot map. A BTAException goes through ConvertBTAException. A
 * ReplayMicroServiceException is classified by the type of its Response and, for a 403, by the
 * forbidden reason. A CDNEPGException, a missing inner exception or any other inner type is thrown
 * instead of converted. Callers must therefore handle both a returned Error and a thrown exception
 * from Convert.
 */
using Bellelin.Core.Conversion;
using Bellelin.TV.DataModel;
using Bellelin.TV.Replay.SDK.API.Model;
using Bellelin.TVReplay.Implementation.TaskBased.InformationModel;
using System;

namespace Bellelin.TV.BTAIntegration.Converters
{
    public class ReplayExceptionToDomainErrorConverter : IConverter<ReplayException, Error>
    {
        Error IConverter<ReplayException, Error>.Convert(ReplayException source)
        {
            return Convert(source);
        }

        public Error Convert(ReplayException source)
        {
            // Convert expects a non-null source, because InnerException is read directly.
            if (source.InnerException != null)
            {
                if (source.InnerException is BTAException btaException)
                {
                    return ConvertBTAException(btaException);
                }
                else if (source.InnerException is ReplayMicroServiceException replayMicroServiceException)
                {
                    return ConvertMicroServiceException(source, replayMicroServiceException);
                }
                else if (source.InnerException is CDNEPGException cdnEpgException)
                {
                    throw cdnEpgException;
                }
            }
            // This line is reached when there is no inner exception or its type matches none of
            // the three checks, and the ReplayException itself is thrown.
            throw source;
        }

        private Error ConvertMicroServiceException(ReplayException source, ReplayMicroServiceException replayMicroServiceException)
        {
            // Technical acts as a marker for "not recognised". It stays when there is no Response,
            // when the Response is an unlisted type, or when a 403 has an unlisted reason, and in
            // each of those cases the inner exception is thrown instead of an Error being
            // returned.
            var code = ErrorCode.Technical;
            if (replayMicroServiceException.Response != null)
            {
                code = ConvertKnownMicroServiceErrorCode(replayMicroServiceException, code);
            }

            // Fallthrough in case we don't know what kind of error it is or didn't have a response
            if (code == ErrorCode.Technical)
            {
                throw source.InnerException;
            }
            // Details takes the outer ReplayException's message, not the inner exception's
            // message.
            return new Error
            {
                Code = code,
                Details = source.Message
            };
        }

        private static Error ConvertBTAException(BTAException btaException)
        {
            // When the BTA exception carries an error object, the shared
            // ConverterFactory.ErrorConverter decides the result. Without one, only Details is set
            // from the exception message.
            return btaException.Error != null ? ConverterFactory.ErrorConverter.Convert(btaException.Error) : new Error
            {
                Details = btaException.Message
            };
        }

        /// <summary>
        /// The incoming code is returned unchanged when the Response is none of the listed types,
        /// so the caller's Technical marker survives. For example, a Response401 gives
        /// Authorization, a Response500 gives Unknown, and 502, 503 and 504 all give
        /// JsonParsingError, the same as 400.
        /// </summary>
        private ErrorCode ConvertKnownMicroServiceErrorCode(ReplayMicroServiceException replayMicroServiceException, ErrorCode code)
        {
            if (replayMicroServiceException.Response is Response400)
            {
                code = ErrorCode.JsonParsingError;
            }
            else if (replayMicroServiceException.Response is Response401)
            {
                code = ErrorCode.Authorization;
            }
            else if (replayMicroServiceException.Response is Response403 response403)
            {
                code = ConvertForbiddenReason(code, response403);
            }
            else if (replayMicroServiceException.Response is Response404)
            {
                code = ErrorCode.Content;
            }
            else if (replayMicroServiceException.Response is Response500)
            {
                code = ErrorCode.Unknown;
            }
            else if (replayMicroServiceException.Response is Response502)
            {
                code = ErrorCode.JsonParsingError;
            }
            else if (replayMicroServiceException.Response is Response503)
            {
                code = ErrorCode.JsonParsingError;
            }
            else if (replayMicroServiceException.Response is Response504)
            {
                code = ErrorCode.JsonParsingError;
            }
            return code;
        }

        private ErrorCode ConvertForbiddenReason(ErrorCode code, Response403 response403)
        {
            // Content.Reason is read without a null check, so a Response403 must carry content. A
            // reason other than the five listed leaves the passed-in code, Technical, which makes
            // ConvertMicroServiceException throw.
            if (response403.Content.Reason == ForbiddenReason.AccountAuthorization)
            {
                code = ErrorCode.Authorization;
            }
            else if (response403.Content.Reason == ForbiddenReason.GeoCoordinatesNeeded)
            {
                code = ErrorCode.GeoCoordinatesNeeded;
            }
            else if (response403.Content.Reason == ForbiddenReason.Geolocation)
            {
                code = ErrorCode.GeofencingViolation;
            }
            else if (response403.Content.Reason == ForbiddenReason.DeviceRegistration)
            {
                code = ErrorCode.AccountNotActivated;
            }
            else if (response403.Content.Reason == ForbiddenReason.ConcurrentStreaming)
            {
                code = ErrorCode.HigherStreamLimitation;
            }

            return code;
        }
    }
}
