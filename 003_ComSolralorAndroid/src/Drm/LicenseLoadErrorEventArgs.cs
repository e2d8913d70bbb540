/*
 * Immutable event data holding the two integers and the DownloadException passed to a license load
 * error callback.
 */
using System;
using Android.Runtime;
using Com.Solralor.Android.Player.Exceptions;

namespace Com.Solralor.Android.Drm;

public class LicenseLoadErrorEventArgs : EventArgs
{
    public LicenseLoadErrorEventArgs(int p0, int p1, DownloadException p2)
    {
        P0 = p0;
        P1 = p1;
        P2 = p2;
    }

    public int P0 { get; }
    public int P1 { get; }
    public DownloadException P2 { get; }
}
