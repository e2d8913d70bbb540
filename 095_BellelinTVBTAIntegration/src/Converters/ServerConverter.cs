using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using System;
using System.Linq;

namespace Bellelin.TV.BTAIntegration.Converters
{
    public class ServerConverter : BaseConverter<Bellelin.BTA.Model.Server,
        Bellelin.TV.BTAIntegration.Model.Server>
    {
        protected virtual IConverter<Bellelin.BTA.Model.Server, Uri> ServerToUriConverter
        {
            get;
        }

        public ServerConverter() : this(new ServerToUriConverter())
        {
        }

        /// <summary>
        /// Creates an instance of the ServerConverter with the specified implementations of the
        /// respective Helper interfaces.
        /// </summary>
        /// <param name="serverToUriConverter">Converter for converting a BTA Server to an URI.</param>
        public ServerConverter(IConverter<Bellelin.BTA.Model.Server, Uri> serverToUriConverter)
        {
            ServerToUriConverter = serverToUriConverter ?? throw new ArgumentNullException(nameof(serverToUriConverter));
        }

        /// <summary>
        /// Converts the specified BTA Server to the domain model equivalent.
        /// </summary>
        /// <param name="source">A BTA server.</param>
        /// <returns>The equivalent domain server to the specified BTA model server.</returns>
        protected override Bellelin.TV.BTAIntegration.Model.Server Convert(Bellelin.BTA.Model.Server source)
        {
            Bellelin.TV.BTAIntegration.Model.Server destination = null;
            if ( source != null )
            {
                // The attribute is parsed with Convert.ToBoolean, so any value other than "true"
                // or "false" (in any case) throws FormatException. A missing attribute gives null.
                var imageSizingAttribute = source.Attributes?.FirstOrDefault(a => a.Name == "imageSizing")?.Value;

                var uri = ServerToUriConverter.Convert(source);

                bool? imageSizing;
                if (imageSizingAttribute == null)
                {
                    imageSizing = null; 
                }
                else
                {
                    imageSizing = System.Convert.ToBoolean(imageSizingAttribute);
                }

                // The first server type whose prefix starts the name wins, so the order of Values
                // matters when prefixes overlap. A null Name throws here.
                var serverType =
                    Model.ServerType.Values.FirstOrDefault(t => source.Name.StartsWith(t.Prefix)) ?? Model.ServerType.Unknown;

                // Each allowed size URI must be absolute, or the Uri constructor throws. A null
                // AllowedSizes list stays null.
                var allowedSizes = source.AllowedSizes?.Select(size => new Model.Server.AllowedSize
                {
                    Name = size.Name,
                    Uri = new Uri(size.URI),
                    Height = size.Height,
                    Width = size.Width
                }).ToList();

                destination = new Model.Server(source.Name, serverType, uri, imageSizing, allowedSizes);
            }
            return destination;
        }
    }
}
