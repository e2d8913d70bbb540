/*
 * Converts between UI ErrorType values and their Name() strings in both directions, through one
 * shared instance.
 */
using Java.Lang;
using Mobi.Valrora.Bellelin.Pxtvui.Enums;
using Bellelin.Core.Conversion;
using System;

namespace DrabeTec.Droid.Converters.D2G;

public class UIErrorTypeToStringBiDirectionalConverter : BaseBidirectionalConverter<ErrorType, string>
{
    public static readonly IBidirectionalConverter<ErrorType, string> Instance = new UIErrorTypeToStringBiDirectionalConverter();

    private UIErrorTypeToStringBiDirectionalConverter()
    {
    }

    /// <summary>
    /// Matching is exact and case-sensitive through string.Equals. Null, or any string other than
    /// the three known names, falls back to D2gErrorUndefined.
    /// </summary>
    protected override ErrorType Convert(string errorString)
    {
        if (errorString == null)
        {
            return ErrorType.D2gErrorUndefined;
        }

        if (errorString.Equals(ErrorType.D2gErrorInsufficientStorage.Name()))
        {
            return ErrorType.D2gErrorInsufficientStorage;
        }
        else if (errorString.Equals(ErrorType.D2gErrorReadFromRemote.Name()))
        {
            return ErrorType.D2gErrorReadFromRemote;
        }
        else if (errorString.Equals(ErrorType.D2gErrorWriteToMemory.Name()))
        {
            return ErrorType.D2gErrorWriteToMemory;
        }

        return ErrorType.D2gErrorUndefined;
    }

    /// <summary>
    /// For the three known types, the name returned here parses back to the same value; any other
    /// value parses back as D2gErrorUndefined.
    /// </summary>
    protected override string Convert(ErrorType source)
    {
        return source.Name();
    }
}
