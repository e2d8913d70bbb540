/*
 * Routes option clicks from the bottom-sheet listener interface to the activity's own
 * OnOptionClick, first turning the untyped Java object into a recording.
 */
using AndroidX.ConstraintLayout.Widget;
using Java.Interop;
using Java.Lang;
using Mobi.Valrora.Bellelin.Pxtvui.Enums;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Overlay;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings;
using Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums;
using System;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Recording
{
    public sealed partial class RecordingPlayerActivity
    {
        /// <summary>
        /// JavaCast converts the Java object to a BaseRecording before the call, so an incompatible
        /// object fails here.
        /// </summary>
        void IGenericBottomSheetClickListener.OnOptionClick(Java.Lang.Object p0, RecordingOptions p1) => OnOptionClick(p0.JavaCast<Models.Recording.BaseRecording>(), p1);
    }
}
