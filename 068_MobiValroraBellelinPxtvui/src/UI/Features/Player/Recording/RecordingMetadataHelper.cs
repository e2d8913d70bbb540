using Android.Content;
using Android.Views;
using Java.Util;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Recording;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Recording
{
    public sealed partial class RecordingMetadataHelper
    {
    }
}
