/*
 * Exposes a Java renderer plugin class and its nested component class to C# as JNI peers, where
 * each managed instance holds the handle of one Java object. A C# call to Create or Id is
 * forwarded to the Java virtual method through the shared _members table. A call coming from Java
 * into a managed override arrives at the matching n_ callback, which finds the managed peer and
 * runs the C# method. The handler getters named in the Register attributes build each callback
 * delegate once and cache it in a static field.
 */
using System;
using Android.Runtime;
using Android.Views;
using Java.Interop;

using Com.Google.Android.Exoplayer2.Text;

namespace Com.Solralor.Android.Player {
	[Register ("com/solralor/android/player/ExoSubtitlesRendererPlugin", DoNotGenerateAcw=true)]
	public class ExoSubtitlesRendererPlugin : Java.Lang.Object, ITrackRendererPlugin {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.solralor.android.player']/class[@name='ExoSubtitlesRendererPlugin.ExoSubtitleComponent']"
		[Register ("com/solralor/android/player/ExoSubtitlesRendererPlugin$ExoSubtitleComponent", DoNotGenerateAcw=true)]
		public class ExoSubtitleComponent : VisualComponentProxy {


			/// <summary>
			/// Null until GetIdHandler first runs; after that it holds the one delegate handed to
			/// the runtime for Id.
			/// </summary>
			static Delegate? cb_id;
#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute on Id, so the runtime calls it to bind the Java id
			/// method to n_Id; later calls return the cached delegate.
			/// </summary>
			static Delegate GetIdHandler ()
			{
				if (cb_id == null)
					cb_id = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Id);
				return cb_id;
			}

			static IntPtr n_Id (IntPtr jnienv, IntPtr native__this)
			{
				// DoNotTransfer because the Java caller still owns native__this, so looking up the
				// peer must not take or release that reference.
				var __this = Java.Lang.Object.GetObject<ExoSubtitlesRendererPlugin.ExoSubtitleComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The returned Class is turned into a local JNI reference, which is the form Java
				// expects back from a native method.
				return JNIEnv.ToLocalJniHandle (__this.Id ());
			}
#pragma warning restore 0169

			/// <summary>
			/// Raw JNI class handle, read from the same shared members table that every member of
			/// this nested type uses.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// The "$" in the name is JNI's form for the nested Java class, so lookups resolve
			/// against ExoSubtitleComponent rather than the outer plugin.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/solralor/android/player/ExoSubtitlesRendererPlugin$ExoSubtitleComponent", typeof (ExoSubtitleComponent));


			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Reports this binding's Java class and managed type to the Java.Lang.Object base.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps a Java object that already exists; transfer says whether this wrapper takes
			/// ownership of javaReference.
			/// </summary>
			protected ExoSubtitleComponent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[Register (".ctor", "()V", "")]
			public unsafe ExoSubtitleComponent () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A nonzero handle means the Java object already exists and this peer is only
				// being attached to it, so no second Java instance is made.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// Passing GetType() rather than a fixed type lets a managed subclass be
					// created as its own Java class.
					var __rm = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
					// The peer takes over the new local reference, and the handle must be set
					// before FinishCreateInstance so the Java constructor can reach this peer.
					SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='ExoSubtitlesRendererPlugin.ExoSubtitleComponent']/method[@name='id' and count(parameter)=0]"
			[Register ("id", "()Ljava/lang/Class;", "GetIdHandler")]
			public override unsafe global::Java.Lang.Class? Id ()
			{
				const string __id = "id.()Ljava/lang/Class;";
				// A virtual call, so a Java subclass override of id runs; null means no arguments.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to the wrapper.
				return Java.Lang.Object.GetObject<Java.Lang.Class> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for create, filled on the first GetCreateHandler call.
		/// </summary>
		static Delegate? cb_create;

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solralor/android/player/ExoSubtitlesRendererPlugin", typeof (ExoSubtitlesRendererPlugin));


		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected ExoSubtitlesRendererPlugin (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe ExoSubtitlesRendererPlugin () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __rm = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

#pragma warning disable 0169
		static Delegate GetCreateHandler ()
		{
			if (cb_create == null)
				cb_create = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Create);
			return cb_create;
		}

		static IntPtr n_Create (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<ExoSubtitlesRendererPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the builder returned by the C# Create as a local reference for the Java
			// caller.
			return JNIEnv.ToLocalJniHandle (__this.Create ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='ExoSubtitlesRendererPlugin']/method[@name='create' and count(parameter)=0]"
		[Register ("create", "()Lcom/solralor/android/player/TrackRendererPlugin$TrackRendererBuilder;", "GetCreateHandler")]
		public virtual unsafe ITrackRendererPlugin.ITrackRendererBuilder? Create ()
		{
			const string __id = "create.()Lcom/solralor/android/player/TrackRendererPlugin$TrackRendererBuilder;";
			// A virtual call to create through the shared table; the builder comes back as a local
			// reference that the wrapper below adopts.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return Java.Lang.Object.GetObject<ITrackRendererPlugin.ITrackRendererBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
