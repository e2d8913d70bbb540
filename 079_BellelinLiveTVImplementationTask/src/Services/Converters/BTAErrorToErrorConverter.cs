/*
 * Maps a BTA error to an API error by its code. Four known codes become either LiveTvForbidden or
 * LiveTvContent. Every other case, including a null source, goes through CreateDefaultError, which
 * throws.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.LiveTV.Implementation.TaskBased.InformationModel;

namespace Bellelin.LiveTV.Implementation.TaskBased.Services.Converters
{
    /// <summary>
    /// Converter that converts a BTA <see cref="Error"/> instance to the equivalent <see cref="Error"/> instance.
    /// </summary>
    public class BTAErrorToErrorConverter : BaseConverter<Error, Bellelin.LiveTV.API.InformationModel.Error>
    {
        #region | IConverter<...> Members |

        protected override Bellelin.LiveTV.API.InformationModel.Error Convert(Error source)
        {
            // Codes are matched as exact strings, so any difference in case or formatting falls to
            // the default arm. The two forbidden codes share one result, as do the two content
            // codes.
            return source != null
                ? source.Code
                    switch
                    {
                        "0xbe100041" => /*FORBIDDEN_ACCOUNT_LIMITED*/ Bellelin.LiveTV.API.InformationModel.Error.LiveTvForbidden,
                        "0xbe100724" => /*REQUEST_MULTIPLE_CHANNELS_NOT_ALLOWED_ERROR*/ Bellelin.LiveTV.API.InformationModel.Error.LiveTvForbidden,
                        "0xbe100738" => /*SDP profile not found*/ Bellelin.LiveTV.API.InformationModel.Error.LiveTvContent,
                        "0xbe100714" => /*MDP Profile not fund*/ Bellelin.LiveTV.API.InformationModel.Error.LiveTvContent,
                        _ => CreateDefaultError(source),
                    }
                : CreateDefaultError(source);
        }

        protected virtual Bellelin.LiveTV.API.InformationModel.Error CreateDefaultError(Error source)
        {
            // Because this method is virtual, a subclass can return a fallback error here instead
            // of throwing.
            throw new BTAException(source);
        }

        #endregion
    }
}
