/*
 * Ties the shared download-request serializer to VOD types. It gives the base two identifier
 * serializers, one for download request identifiers and one for VOD asset identifiers, and
 * overrides the hook that builds the request object. The XML layout itself comes from the base
 * class. VodService passes the single Instance to the VOD download request management capability.
 */
using System.Collections.Generic;

using Bellelin.Core;
using Bellelin.Core.Serialization;
using Bellelin.TV.MediaConsumption.DownloadToGo.Implementation.BEP.Model;
using Bellelin.TV.MediaConsumption.DownloadToGo.Implementation.BEP.Serializers;
using Bellelin.TV.Media;
using Bellelin.TV.Model.BEP;
using Bellelin.TV.VodService.Implementation.BEP.Model;

using static System.Xml.Linq.XElement;

namespace Bellelin.TV.VodService.Implementation.BEP.Serializers
{
    /// <summary>
    /// Serializes a <see cref="BEPVodDownloadRequest"/> to and from an XML node as defined by BEP for their ProperyBag.
    /// </summary>
    internal class BEPVodDownloadRequestSerializer : BEPDownloadRequestSerializer<BEPVodIdentifier, BEPVodDownloadRequestIdentifier>
    {
        /// <summary>
        /// Shared instance of BEPVodDownloadRequestSerializer.
        /// </summary>
        public static readonly BEPVodDownloadRequestSerializer Instance = new BEPVodDownloadRequestSerializer();

        /// <summary>
        /// The first factory is the one in this namespace; the second is fully qualified because it
        /// is a different SerializerFactory in the BEP model namespace.
        /// </summary>
        private BEPVodDownloadRequestSerializer() : base(SerializerFactory.BEPVodDownloadRequestIdentifierXmlSerializer, Bellelin.TV.Model.BEP.Serializers.SerializerFactory.BEPVodIdentifierXmlSerializer) { }

        /// <inheritdoc/>
        protected override BEPBaseDownloadRequest<BEPVodIdentifier, BEPVodDownloadRequestIdentifier> CreateDownloadRequest(BEPVodIdentifier assetIdentifier, BEPVodDownloadRequestIdentifier downloadRequestIdentifier, BEPAccountIdentifier accountIdentifier, BEPClientIdentifier clientIdentifier, IReadOnlyList<VideoStreamingConfiguration> videoStreamingConfigurations, System.IO.DirectoryInfo baseDownloadLocation)
        {
            // The arguments are passed on in the same order, and the BEPVodDownloadRequest
            // constructor hands them all to its base unchanged, so the result differs only in its
            // concrete type.
            return new BEPVodDownloadRequest(assetIdentifier, downloadRequestIdentifier, accountIdentifier, clientIdentifier, videoStreamingConfigurations, baseDownloadLocation);
        }
    }
}
