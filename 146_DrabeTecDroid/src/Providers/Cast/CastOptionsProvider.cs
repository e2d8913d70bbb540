/*
 * Exposes the inherited Google Cast options provider to Java under a fixed registered name.
 */
using Android.Content;
using Android.Runtime;
using Bellelin.GoogleCast.Android;

namespace DrabeTec.Droid.Providers.Cast
{
    [Register("DrabeTec/Droid/Providers/Cast/CastOptionsProvider")]
    public class CastOptionsProvider : GoogleCastOptionsProvider
    {
    }
}
