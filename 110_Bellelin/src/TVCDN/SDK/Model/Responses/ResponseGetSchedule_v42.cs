/*
 * Parses a schedule response by handing the root's AiringList2 child to an airing-list converter,
 * which is the shared ConverterFactory one unless another is injected.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;

using Bellelin.TVCDN.SDK.Converters;

using System;
using System.Xml.Linq;

namespace Bellelin.TVCDN.SDK.Model.Responses
{
    public class ResponseGetSchedule_v42
    {
        public const string PropertyAiringList = "AiringList2";

        private readonly IConverter<XElement, T_AiringListv2> _AiringListConverter;

        public ResponseGetSchedule_v42() : this(TVCDN.SDK.Converters.ConverterFactory.AiringList2Converter)
        {
        }

        public ResponseGetSchedule_v42(IConverter<XElement, T_AiringListv2> airingListConverter)
        {
            this._AiringListConverter = airingListConverter ?? throw new ArgumentNullException(nameof(airingListConverter));
        }

        public T_AiringListv2 AiringList { get; set; }

        public virtual void Convert(XDocument document)
        {
            // Each call replaces AiringList. If the root has no such child, the converter receives
            // null, and what comes back then depends on that converter.
            this.AiringList = this._AiringListConverter.Convert(document.Root.Element(PropertyAiringList));
        }
    }
}
