/*
 * Defines a closed set of DRM protocol values as static singletons identified by Name, with None
 * represented by null.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Bellelin.TV.Media.Protection
{
/// <summary>
/// DRM Protocols
/// </summary>
public sealed class DrmProtocol
{
    public static readonly DrmProtocol None = null;
    public static readonly DrmProtocol PlayReady = new DrmProtocol("PlayReady");
    public static readonly DrmProtocol Widevine = new DrmProtocol("Widevine");
    public static readonly DrmProtocol FairPlay = new DrmProtocol("FairPlay");

    /// <summary>
    /// Lists only the three real protocols, so None never appears here; the serializer maps a
    /// missing element to None instead of searching this list.
    /// </summary>
    public static IEnumerable<DrmProtocol> Values { get; } = new ReadOnlyCollection<DrmProtocol>(new[]
    {
        Widevine,
        FairPlay,
        PlayReady
    });

    private DrmProtocol(string name)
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
