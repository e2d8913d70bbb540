using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solralor.Android.Player.Playlist
{
    public partial class MultiControllerPlaylist
    {
        // Metadata.xml XPath interface reference: path="/api/package[@name='com.solralor.android.player.playlist']/interface[@name='MultiControllerPlaylist.ItemChangeFlags']"
        /// <summary>
        /// The ItemChangeFlags annotation type; IItemChangeFlagsInvoker wraps Java instances of it.
        /// </summary>
        [Register("com/solralor/android/player/playlist/MultiControllerPlaylist$ItemChangeFlags", "", "Com.Solralor.Android.Player.Playlist.MultiControllerPlaylist/IItemChangeFlagsInvoker")]
        public partial interface IItemChangeFlags : global::Java.Lang.Annotation.IAnnotation
        {
        }
    }
}
