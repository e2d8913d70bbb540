using System;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.Models.Filter
{
    /// <summary>
    /// One recording-status filter of the my videos recordings screen (the UI library's data class
    /// mobi.valrora.bellelin.pxtvui.models.filter.RecordingsFilter; no binding part declares it, and it names the bound
    /// RecordingStatus, so it stands here rather than in stubs/): the status it filters on and whether it is selected,
    /// kept as given.
    /// </summary>
    [Register("mobi/valrora/bellelin/pxtvui/models/filter/RecordingsFilter", DoNotGenerateAcw = true)]
    public partial class RecordingsFilter : Java.Lang.Object
    {
        protected RecordingsFilter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public RecordingsFilter(global::Mobi.Valrora.Bellelin.Pxtvui.Enums.RecordingStatus recordingStatus, bool selected)
        {
            RecordingStatus = recordingStatus;
            Selected = selected;
        }

        public global::Mobi.Valrora.Bellelin.Pxtvui.Enums.RecordingStatus RecordingStatus { get; }

        public bool Selected { get; }
    }
}
