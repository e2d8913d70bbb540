using Bellelin.Core.Conversion;
using Bellelin.Core.IO;
using Bellelin.TVCDN.SDK.Converters;
using System;
using System.Xml.Linq;

namespace Bellelin.TVCDN.SDK.Model.Responses
{
    /// <summary>
    /// Represents the response of the GetschedulesService method of the TVCDN that contains the ScheduleData.
    /// </summary>
    public class ResponseGetSchedule_v42
    {

        /// <summary>
        /// The reply carries its airings in an element named AiringList2, not AiringList; this
        /// constant must match that element name.
        /// </summary>
        public const string PropertyAiringList = "AiringList2";

        private IConverter<XElement, T_AiringListv2> _AiringListConverter;

        /// <summary>
        /// Initializes a new instance of this <see cref="ResponseGetSchedule_v42" /> class.
        /// </summary>
        public ResponseGetSchedule_v42()
            : this(
                  (IConverter<XElement, T_AiringListv2>)ConverterFactory.AiringList2Converter
            )
        { }

        /// <summary>
        /// Initializes a new instance of this <see cref="ResponseGetSchedule_v42" /> class.
        /// </summary>
        protected internal ResponseGetSchedule_v42(
            IConverter<XElement, T_AiringListv2> airingListConverter
        )
        {
            // The converter is required so Convert can use it without a null check.
            _AiringListConverter = (airingListConverter ?? throw new ArgumentNullException(nameof(airingListConverter)));
        }

        /// <summary>
        /// Set only by Convert; it stays null until a document has been converted.
        /// </summary>
        public virtual T_AiringListv2 AiringList { get; private set; }
        public void Convert(XDocument document)
        {
            // A missing AiringList2 element reaches the converter as null, and a document with no
            // root throws here.
            AiringList = _AiringListConverter.Convert(document.Root.Element(PropertyAiringList));
        }

    }
}
