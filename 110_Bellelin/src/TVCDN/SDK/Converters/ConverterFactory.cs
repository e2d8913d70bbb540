/*
 * Hands out converters through static properties, each backed by its own field and lock object
 * that are passed together to Singleton. Converters needing constructor arguments supply a
 * Callback that builds them from other properties of this factory, so reading AiringList2Converter
 * pulls in the ParentDocumentUpdate, EPGMeta and ExtendedProgramSchedulev2 converters, and the
 * latter two in turn read PIPEDSCHEDULE_DetailLeveledConverter.
 */
using Bellelin.Core.Conversion;
using Bellelin.TVCDN.SDK.Model;
using Bellelin.TVCDN.SDK.Model.Responses;
using System;

namespace Bellelin.TVCDN.SDK.Converters
{
    internal static partial class ConverterFactory
    {
        private static readonly object _AvailableEPGConverter_Lock = new object();
        private static AvailableEPGConverter _AvailableEPGConverter;
        internal static AvailableEPGConverter AvailableEPGConverter
        {
            get
            {
                // The field is passed by ref so Singleton can store into it; the lock object
                // belongs to this field alone.
                return Singleton(ref _AvailableEPGConverter, _AvailableEPGConverter_Lock);
            }
        }
        

        private static readonly object _ParentDocumentUpdateConverter_Lock = new object();
        private static ParentDocumentUpdateConverter _ParentDocumentUpdateConverter;
        internal static ParentDocumentUpdateConverter ParentDocumentUpdateConverter
        {
            get
            {
                return Singleton(ref _ParentDocumentUpdateConverter, _ParentDocumentUpdateConverter_Lock);
            }
        }

        private static readonly object _EPGMetaConverter_Lock = new object();
        private static EPGMetaConverter _EPGMetaConverter;
        /// <summary>
        /// Private, so it is reachable only as a dependency built here, such as an argument to
        /// AiringList2Converter.
        /// </summary>
        private static EPGMetaConverter EPGMetaConverter
        {
            get
            {
                return Singleton(ref _EPGMetaConverter, _EPGMetaConverter_Lock, new Callback<EPGMetaConverter>(() =>
                {
                    // Reading the property inside the callback obtains the detail-leveled
                    // converter before EPGMetaConverter is constructed; that constructor throws
                    // ArgumentNullException if the value is null.
                    return new EPGMetaConverter(PIPEDSCHEDULE_DetailLeveledConverter);
                }));
            }
        }

        private static readonly object _PIPEDSCHEDULE_DetailLeveledConverter_Lock = new object();
        private static PIPEDSCHEDULE_DetailLeveledConverter _PIPEDSCHEDULE_DetailLeveledConverter;
        private static PIPEDSCHEDULE_DetailLeveledConverter PIPEDSCHEDULE_DetailLeveledConverter
        {
            get
            {
                return Singleton(ref _PIPEDSCHEDULE_DetailLeveledConverter, _PIPEDSCHEDULE_DetailLeveledConverter_Lock);
            }
        }

        private static readonly object _ExtendedProgramSchedulev2Converter_Lock = new object();
        private static ExtendedProgramSchedulev2Converter _ExtendedProgramSchedulev2Converter;
        private static ExtendedProgramSchedulev2Converter ExtendedProgramSchedulev2Converter
        {
            get
            {
                return Singleton(ref _ExtendedProgramSchedulev2Converter, _ExtendedProgramSchedulev2Converter_Lock, new Callback<ExtendedProgramSchedulev2Converter>(() =>
                {
                    // Takes the value of the same property that EPGMetaConverter's callback reads,
                    // so both draw on one shared backing field.
                    return new ExtendedProgramSchedulev2Converter(PIPEDSCHEDULE_DetailLeveledConverter);
                }));
            }
        }

        private static readonly object _AiringList2Converter_Lock = new object();
        private static AiringList2Converter _AiringList2Converter;
        internal static AiringList2Converter AiringList2Converter
        {
            get
            {
                return Singleton(ref _AiringList2Converter, _AiringList2Converter_Lock, new Callback<AiringList2Converter>(() =>
                {
                    // Arguments follow the constructor order: parent document update, EPG meta,
                    // then extended schedule converter.
                    return new AiringList2Converter(ParentDocumentUpdateConverter, EPGMetaConverter, ExtendedProgramSchedulev2Converter);
                }));
            }
        }


        // Callback<T> and the two Singleton helpers stand in the 094 half of this class (094 TVCDN/SDK/Converters/ConverterFactory.cs).
    }
}
#nullable disable
