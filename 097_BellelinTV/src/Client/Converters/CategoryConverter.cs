using System;
using System.Collections.Generic;
using System.Linq;
using Bellelin.Core.Conversion;
using Bellelin.TV.Client.Models;
using Bellelin.TV.Sylatro.CMS.SDK.Model;

namespace Bellelin.TV.Client.Converters
{
    /// <summary>
    /// The CMS files its articles under channels; each channel becomes a <see cref="Category"/> with
    /// the same id and name.
    /// </summary>
    internal class CategoryConverter :
        IConverter<ChannelDto, Category>,
        IConverter<IEnumerable<ChannelDto>, IEnumerable<Category>>
    {
        protected virtual Category Convert(ChannelDto source)
        {
            if (source == null) { throw new ArgumentNullException(nameof(source)); }

            return new Category(source.Id, source.Name);
        }

        protected virtual IEnumerable<Category> Convert(IEnumerable<ChannelDto> source)
        {
            if (source == null) { throw new ArgumentNullException(nameof(source)); }

            return source.Select(i => Convert(i)).ToList();
        }

        Category IConverter<ChannelDto, Category>.Convert(ChannelDto source) { return Convert(source); }
        IEnumerable<Category> IConverter<IEnumerable<ChannelDto>, IEnumerable<Category>>.Convert(IEnumerable<ChannelDto> source) { return Convert(source); }
    }
}
