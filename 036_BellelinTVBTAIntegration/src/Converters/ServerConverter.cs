using System;
using System.Linq;
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.TV.BTAIntegration.Model;
using Server = Bellelin.BTA.Model.Server;

namespace Bellelin.TV.BTAIntegration.Converters
{
    /// <summary>
    /// Converts <see cref="Server"/> object from the BTA to a <see cref="Model.Server"/>.
    /// </summary>
    public class ServerConverter : IConverter<Server, Model.Server>
    {
        /// <summary>
        /// Creates an instance of this class using the default <see cref="ServerToUriConverter"/>.
        /// </summary>
        public ServerConverter() : this(new ServerToUriConverter()) { }

        /// <summary>
        /// Creates an instance of this class initialiazed with a custom <see cref="IConverter{TInput,TOutput}"/> to convert a <see cref="Server"/> into a data model object.
        /// </summary>
        /// <param name="serverToUriConverter">The <see cref="IConverter{TInput,TOutput}"/> to use when converting the server.</param>
        public ServerConverter(IConverter<Server, Uri> serverToUriConverter)
        {
            ServerToUriConverter = serverToUriConverter ?? throw new ArgumentNullException(nameof(serverToUriConverter));
        }

        /// <summary>
        /// Gets the <see cref="IConverter{TInput,TOutput}"/> used to convert the content to a date model object.
        /// </summary>
        protected virtual IConverter<Server, Uri> ServerToUriConverter { get; }

        #region IConverter Members

        /// <summary>
        /// The explicit interface call goes through the protected virtual Convert so that
        /// subclasses can override the mapping.
        /// </summary>
        Model.Server IConverter<Server, Model.Server>.Convert(Server source)
        {
            return Convert(source);
        }

        /// <summary>
        /// Converts the given <see cref="Server"/> to a <see cref="Model.Server"/>.
        /// </summary>
        /// <param name="source">The <see cref="Server"/> object to convert.</param>
        /// <returns>The converted <see cref="Model.Server"/> after conversion.</returns>
        protected virtual Model.Server Convert(Server source)
        {
            Model.Server result = null;
            if (source != null)
            {
                // A missing "imageSizing" attribute gives null, which Convert.ToBoolean turns into
                // false; any text other than "true" or "false" throws FormatException.
                string supportsImageSizing = source.Attributes?.FirstOrDefault(a => a.Name == "imageSizing")?.Value;
                result = new Model.Server { Key = source.Name, Uri = ServerToUriConverter.Convert(source), SupportsImageSizing = System.Convert.ToBoolean(supportsImageSizing) };
                // The first ServerType whose prefix starts Name wins, so the order of
                // ServerType.Values matters when prefixes overlap; with no match the type is
                // Unknown.
                result.Type = ServerType.Values.FirstOrDefault(type => source.Name.StartsWith(type.Prefix)) ?? ServerType.Unknown;
                // Lazy projection: each URI is parsed when AllowedSizes is enumerated, and a
                // malformed URI throws then, not during Convert.
                result.AllowedSizes = source.AllowedSizes?.Select(size => new Model.Server.AllowedSize { Name = size.Name, Uri = new Uri(size.URI), Height = size.Height, Width = size.Width });
            }
            return result;
        }

        #endregion

    }

}
