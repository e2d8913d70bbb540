/*
 * Defines the known streaming protocols as static instances identified by Name, which the
 * serializer writes and later matches against Values.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Bellelin.TV.Media.Streaming
{
/// <summary>
/// Streaming protocols.
/// </summary>
public sealed class StreamingProtocol
{
    /// <summary>
    /// Undefined is null, so it is absent from Values and cannot be produced by a name lookup.
    /// </summary>
    public static readonly StreamingProtocol Undefined = null;
    public static readonly StreamingProtocol HLS = new StreamingProtocol("HLS");
    public static readonly StreamingProtocol SmoothStreaming = new StreamingProtocol("SmoothStreaming");
    public static readonly StreamingProtocol MulticastOverRTP = new StreamingProtocol("MulticastOverRTP");
    public static readonly StreamingProtocol MulticastOverUDP = new StreamingProtocol("MulticastOverUDP");
    public static readonly StreamingProtocol Dash = new StreamingProtocol("Dash");

    /// <summary>
    /// HLS comes first in this list, and lookups stop at the first Name match.
    /// </summary>
    public static IEnumerable<StreamingProtocol> Values { get; } = new ReadOnlyCollection<StreamingProtocol>(new[]
    {
        HLS,
        SmoothStreaming,
        MulticastOverRTP,
        MulticastOverUDP,
        Dash
    });

    /// <summary>
    /// The private constructor limits instances to the five fields, so reference comparison
    /// distinguishes protocols.
    /// </summary>
    private StreamingProtocol(string name)
    {
        Name = name ?? throw new ArgumentNullException(nameof(name));
    }

    public string Name { get; }

    public override int GetHashCode()
    {
        return Name.GetHashCode();
    }

    public override string ToString()
    {
        return Name;
    }
}
}
