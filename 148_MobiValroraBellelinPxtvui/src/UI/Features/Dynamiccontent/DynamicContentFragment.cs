/*
 * Binds the Java dynamic-content fragment to managed code by exposing its constants, creating its
 * Java object and forwarding each member to the matching Java method. Tracking state, the tracking
 * flag, the view-model class, parcel description, parcel writing and both listener callbacks use
 * virtual dispatch, so a Java override is the one that runs. The explore-tab handler is called
 * nonvirtually. Returned references are wrapped with ownership of the local reference, and managed
 * arguments are kept alive until their JNI call returns. The nested Companion and Creator classes
 * in this partial class handle fragment creation and parcel reading.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dynamiccontent
{
    [Register("mobi/valrora/bellelin/pxtvui/ui/features/dynamiccontent/DynamicContentFragment", DoNotGenerateAcw = true)]
    public sealed partial class DynamicContentFragment : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseFragmentViewModelFragment, IDynamicContentLoadMoreItemsListener, IJavaObject, IDisposable, IJavaPeerable, IDynamicContentTileClickListener, global::Android.OS.IParcelable
    {
        /// <summary>
        /// Mirrors the Java constant named in the attribute; as a C# const, its value is copied
        /// into calling code when that code is built.
        /// </summary>
        [Register("KEY_IS_EXPLORE_ROOT_PAGE")]
        public const string KeyIsExploreRootPage = "key_is_explore_root_page";

        [Register("KEY_PAGE_ID")]
        public const string KeyPageId = "key_page_id";

        [Register("PAGE_TYPE_CATEGORY_PAGE_MOVIES")]
        public const string PageTypeCategoryPageMovies = "page_type_category_page_movies";

        [Register("TAG_DYNAMIC_CONTENT")]
        public const string TagDynamicContent = "tag_dynamic_content";

        /// <summary>
        /// Peer-member table that resolves this fragment's Java constructor and methods by name and
        /// JNI signature.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("mobi/valrora/bellelin/pxtvui/ui/features/dynamiccontent/DynamicContentFragment", typeof(DynamicContentFragment));

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Reported to the runtime as this binding's Java class and managed type, which it uses
        /// when choosing how a call is dispatched.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java fragment; transfer decides whether this wrapper takes ownership
        /// of the given reference.
        /// </summary>
        internal DynamicContentFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe DynamicContentFragment() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "()V";

            // A handle that is already set means a Java peer exists, so no second Java fragment is
            // created.
            if (Handle != IntPtr.Zero)
                return;

            // Runs the Java no-argument constructor; the wrapper then owns the new local reference
            // before creation is finished.
            var instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), null);
            SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(signature, this, null);
        }

        public override unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState AnalyticsTrackState
        {
            [Register("getAnalyticsTrackState", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;", "")]
            get
            {
                const string id = "getAnalyticsTrackState.()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;";
                // Virtual dispatch, so an override of getAnalyticsTrackState answers; the wrapper
                // owns the returned local reference.
                var result = _members.InstanceMethods.InvokeAbstractObjectMethod(id, this, null);
                return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        protected override unsafe bool HasTrackingEnabled
        {
            [Register("hasTrackingEnabled", "()Z", "")]
            get
            {
                const string id = "hasTrackingEnabled.()Z";
                // A Java boolean comes back as a plain value, so there is no reference to release.
                return _members.InstanceMethods.InvokeAbstractBooleanMethod(id, this, null);
            }
        }

        protected override unsafe global::Java.Lang.Class ViewModelClass
        {
            [Register("getViewModelClass", "()Ljava/lang/Class;", "")]
            get
            {
                const string id = "getViewModelClass.()Ljava/lang/Class;";
                var result = _members.InstanceMethods.InvokeAbstractObjectMethod(id, this, null);
                // Wraps the returned java.lang.Class, which takes ownership of its local
                // reference.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Class>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("describeContents", "()I", "")]
        public unsafe int DescribeContents()
        {
            const string id = "describeContents.()I";
            // Returns the Java int unchanged; there is no reference to manage.
            return _members.InstanceMethods.InvokeAbstractInt32Method(id, this, null);
        }

        [Register("handleExploreTabClickedWhileOnExploreRoot", "()V", "")]
        public unsafe void HandleExploreTabClickedWhileOnExploreRoot()
        {
            const string id = "handleExploreTabClickedWhileOnExploreRoot.()V";
            // Nonvirtual: the Java fragment's own handler runs even if it is overridden, unlike
            // the listener callbacks below.
            _members.InstanceMethods.InvokeNonvirtualVoidMethod(id, this, null);
        }

        [Register("onDynamicContentLoadMoreItems", "(Lmobi/valrora/bellelin/pxtvui/models/dynamiccontent/DynamicContentTileGroup;)V", "")]
        public unsafe void OnDynamicContentLoadMoreItems(global::Mobi.Valrora.Bellelin.Pxtvui.Models.Dynamiccontent.DynamicContentTileGroup data)
        {
            const string id = "onDynamicContentLoadMoreItems.(Lmobi/valrora/bellelin/pxtvui/models/dynamiccontent/DynamicContentTileGroup;)V";
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // A null tile group is passed to Java as a null reference.
                args[0] = new JniArgumentValue(data == null ? IntPtr.Zero : data.Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod(id, this, args);
            }
            finally
            {
                // Keeps the group wrapper reachable until the call returns, so its handle stays
                // valid.
                GC.KeepAlive(data);
            }
        }

        [Register("onDynamicContentTileClick", "(Lmobi/valrora/bellelin/pxtvui/models/dynamiccontent/tiles/DynamicContentTile;)V", "")]
        public unsafe void OnDynamicContentTileClick(global::Mobi.Valrora.Bellelin.Pxtvui.Models.Dynamiccontent.Tiles.DynamicContentTile tile)
        {
            const string id = "onDynamicContentTileClick.(Lmobi/valrora/bellelin/pxtvui/models/dynamiccontent/tiles/DynamicContentTile;)V";
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // A null tile is passed as a null reference.
                args[0] = new JniArgumentValue(tile == null ? IntPtr.Zero : tile.Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod(id, this, args);
            }
            finally
            {
                // Keeps the tile wrapper alive for the duration of the JNI call.
                GC.KeepAlive(tile);
            }
        }

        [Register("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
        public unsafe void WriteToParcel(global::Android.OS.Parcel @out, [GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
        {
            const string id = "writeToParcel.(Landroid/os/Parcel;I)V";
            try
            {
                // Two slots are needed: the parcel reference first, then the flags.
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(@out == null ? IntPtr.Zero : @out.Handle);
                // Flags go over as their underlying int; for example,
                // ParcelableWriteFlags.ReturnValue is passed as 1.
                args[1] = new JniArgumentValue((int)flags);
                _members.InstanceMethods.InvokeAbstractVoidMethod(id, this, args);
            }
            finally
            {
                // Only the parcel needs keeping alive; the flags are a value with no handle.
                GC.KeepAlive(@out);
            }
        }
    }
}
