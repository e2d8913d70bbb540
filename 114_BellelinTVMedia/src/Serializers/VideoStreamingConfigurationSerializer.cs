/*
 * Writes a VideoStreamingConfiguration as the Name of its streaming protocol plus, when set, the
 * Name of its DRM protocol. It reads them back by matching those names against the Values lists of
 * StreamingProtocol and DrmProtocol, so deserialization returns the same static instances.
 */
using Bellelin.Core.Serialization;
using Bellelin.TV.Media.Protection;
using Bellelin.TV.Media.Streaming;
using System;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.TV.Media.Serializers
{
public class VideoStreamingConfigurationSerializer : BaseSerializer<VideoStreamingConfiguration, XElement>
{
    private readonly string PropertyVideoStreamingConfiguration = "VideoStreamingConfiguration";
    private readonly string PropertyStreamingProtocol = "StreamingProtocol";
    private readonly string PropertyDrmProtocol = "DrmProtocol";

    public static readonly VideoStreamingConfigurationSerializer Instance = new VideoStreamingConfigurationSerializer();

    private VideoStreamingConfigurationSerializer()
    {
    }

    protected override XElement Serialize(VideoStreamingConfiguration instance)
    {
        if (instance == null)
            return null;

        return new XElement(PropertyVideoStreamingConfiguration, 
            new XElement(PropertyStreamingProtocol, instance.StreamingProtocol.Name), 
            instance.DrmProtocol == null ? null : new XElement(PropertyDrmProtocol, instance.DrmProtocol.Name));
    }

    protected override VideoStreamingConfiguration Deserialize(XElement instance)
    {
        if (instance == null)
            return null;

        if (instance.Name != PropertyVideoStreamingConfiguration)
            throw new InvalidOperationException("Please provide an element with the correct name");

        // First throws InvalidOperationException when no protocol has the stored name; matching is
        // exact and case-sensitive.
        StreamingProtocol streamingProtocol = StreamingProtocol.Values.First(i => i.Name == instance.Element(PropertyStreamingProtocol).Value);

        var drmProtocolElement = instance.Element(PropertyDrmProtocol);
        // A missing DrmProtocol element restores None, the inverse of the omission in Serialize.
        DrmProtocol drmProtocol = drmProtocolElement == null ? DrmProtocol.None : DrmProtocol.Values.First(i => i.Name == drmProtocolElement.Value);
        
        return new VideoStreamingConfiguration(streamingProtocol, drmProtocol);
    }
}
}
