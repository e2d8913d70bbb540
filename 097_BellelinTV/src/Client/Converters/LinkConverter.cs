/*
 * Maps CMS link DTOs to client Link models through three converter interfaces. Each explicit
 * interface method forwards to a protected virtual overload, which a subclass can override. Plain
 * links keep their URL and label. Scheduler links keep their URL and a target mapped by the
 * injected target converter. Sequences are converted element by element with the single-link
 * overload.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bellelin.Core.Conversion;
using Bellelin.TV.Client.FactoryPattern;
using Bellelin.TV.Client.Models;
using Bellelin.TV.Sylatro.CMS.SDK.Model;

namespace Bellelin.TV.Client.Converters
{
    internal class LinkConverter : IConverter<LinkDto, Link>, IConverter<SchedulerLinkDto, Link>, IConverter<IEnumerable<LinkDto>, IEnumerable<Link>>
    {
        /// <summary>
        /// Uses the target converter exposed by SingletonFactory, so callers need not supply one.
        /// </summary>
        public LinkConverter()
            : this(linkTargetToDataModelConverter: SingletonFactory.LinkTargetConverter)
        {
        }

        public LinkConverter(IConverter<Sylatro.CMS.SDK.Model.LinkTarget, Client.Models.LinkTarget> linkTargetToDataModelConverter)
        {
            // Null is rejected here, so the scheduler overload can call the converter without
            // checking it.
            _LinkTargetToDataModelConverter = linkTargetToDataModelConverter ?? throw new ArgumentNullException(nameof(linkTargetToDataModelConverter));
        }

        protected virtual Link Convert(LinkDto source)
        {
            if (source == null) { throw new ArgumentNullException(nameof(source)); }

            return new Link(url: source.Url, label: source.Label);
        }

        protected virtual Link Convert(SchedulerLinkDto source)
        {
            if (source == null) { throw new ArgumentNullException(nameof(source)); }

            // No label is set on scheduler links; only the URL and the converted target are
            // carried over.
            return new Link(url: source.Url, target: _LinkTargetToDataModelConverter.Convert(source: source.Target));
        }

        protected virtual IEnumerable<Link> Convert(IEnumerable<LinkDto> source)
        {
            if (source == null) { throw new ArgumentNullException(nameof(source)); }

            // ToList runs every conversion at once, so a null element throws here rather than
            // during later enumeration.
            return source.Select(i => Convert(source: i)).ToList();
        }

        #region Implementation of IConverter

        /// <summary>
        /// These explicit implementations keep the overloads off the public surface while still
        /// letting callers that hold an interface reach them.
        /// </summary>
        Link IConverter<LinkDto, Link>.Convert(LinkDto source) { return Convert(source: source); }
        Link IConverter<SchedulerLinkDto, Link>.Convert(SchedulerLinkDto source) { return Convert(source: source); }
        IEnumerable<Link> IConverter<IEnumerable<LinkDto>, IEnumerable<Link>>.Convert(IEnumerable<LinkDto> source) { return Convert(source: source); }

        #endregion

        #region Private Members

        private readonly IConverter<Sylatro.CMS.SDK.Model.LinkTarget, Bellelin.TV.Client.Models.LinkTarget> _LinkTargetToDataModelConverter;

        #endregion
    }
}
