using System;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.Models
{
    /// <summary>
    /// One tab of the bottom navigation bar (the UI library's data class mobi.valrora.bellelin.pxtvui.models.TabBarItem;
    /// no binding part declares it, and it names the bound TabBarType, so it stands here rather than in stubs/): the
    /// tab's id and its type, kept as given.
    /// </summary>
    [Register("mobi/valrora/bellelin/pxtvui/models/TabBarItem", DoNotGenerateAcw = true)]
    public partial class TabBarItem : Java.Lang.Object
    {
        protected TabBarItem(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public TabBarItem(string id, global::Mobi.Valrora.Bellelin.Pxtvui.Enums.TabBarType type)
        {
            Id = id;
            Type = type;
        }

        public string Id { get; }

        public global::Mobi.Valrora.Bellelin.Pxtvui.Enums.TabBarType Type { get; }
    }
}
