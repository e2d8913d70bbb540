/*
 * Binds a Java FragmentStatePagerAdapter subclass, MyRecordingsPagerAdapter, so C# can build it
 * from a Context and a FragmentManager and can read or override its page count and page fragments.
 * Count and GetItem call the Java methods virtually through _members. The n_GetCount and
 * n_GetItem_I callbacks, reached through delegates built on first use, let Java take its pages
 * from C# overrides. The constructor keeps its arguments alive until the Java constructor returns,
 * because only their raw handles are passed.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.recordings']/class[@name='MyRecordingsPagerAdapter']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/recordings/MyRecordingsPagerAdapter", DoNotGenerateAcw=true)]
	public class MyRecordingsPagerAdapter : global::AndroidX.Fragment.App.FragmentStatePagerAdapter {

		/// <summary>
		/// Handle of the bound Java adapter class, read from _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java adapter; transfer says whether the
		/// reference is adopted.
		/// </summary>
		protected MyRecordingsPagerAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.recordings']/class[@name='MyRecordingsPagerAdapter']/constructor[@name='MyRecordingsPagerAdapter' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='androidx.fragment.app.FragmentManager']]"
		[Register (".ctor", "(Landroid/content/Context;Landroidx/fragment/app/FragmentManager;)V", "")]
		public unsafe MyRecordingsPagerAdapter (global::Android.Content.Context context, global::AndroidX.Fragment.App.FragmentManager fm) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips Java construction when a handle already exists, as happens when the Java side
			// created the object first.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Arguments go on the stack in the order of the Java signature, Context first and
				// FragmentManager second; a null argument is passed as a null reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((fm == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fm).Handle);
				// The runtime type is passed so that a C# subclass is created as its own Java
				// type.
				var __id = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroidx/fragment/app/FragmentManager;)V", this.GetType (), __args);
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroidx/fragment/app/FragmentManager;)V", this, __args);
			} finally {
				// Keeps the managed wrappers reachable until the Java constructor has used their
				// handles, so garbage collection cannot release those handles during the call.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (fm);
			}
		}

		static Delegate? cb_getCount;
#pragma warning disable 0169
		static Delegate GetGetCountHandler ()
		{
			if (cb_getCount == null)
				cb_getCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCount);
			return cb_getCount;
		}

		/// <summary>
		/// Java reads the page count from the managed object; the int needs no conversion.
		/// </summary>
		static int n_GetCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.MyRecordingsPagerAdapter __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.MyRecordingsPagerAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Count;
		}
#pragma warning restore 0169

		public unsafe override int Count {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.recordings']/class[@name='MyRecordingsPagerAdapter']/method[@name='getCount' and count(parameter)=0]"
			[Register ("getCount", "()I", "GetGetCountHandler")]
			get {
				const string __id = "getCount.()I";
					// Virtual int call on the Java adapter with no arguments.
					int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
			}
		}

		static Delegate? cb_getItem_I;
#pragma warning disable 0169
		static Delegate GetGetItem_IHandler ()
		{
			if (cb_getItem_I == null)
				cb_getItem_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetItem_I);
			return cb_getItem_I;
		}

		/// <summary>
		/// Java asks for the fragment at a position; the managed result goes back as a local
		/// reference for Java to own.
		/// </summary>
		static IntPtr n_GetItem_I (IntPtr jnienv, IntPtr native__this, int position)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.MyRecordingsPagerAdapter __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.MyRecordingsPagerAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetItem (position));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.recordings']/class[@name='MyRecordingsPagerAdapter']/method[@name='getItem' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getItem", "(I)Landroidx/fragment/app/Fragment;", "GetGetItem_IHandler")]
		public unsafe override global::AndroidX.Fragment.App.Fragment GetItem (int position)
		{
			const string __id = "getItem.(I)Landroidx/fragment/app/Fragment;";

			// A single int argument, passed unchanged: page 0 becomes the Java call getItem(0).
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (position);
			// Wraps the returned Fragment from an adopted local reference.
			return global::Java.Lang.Object.GetObject<global::AndroidX.Fragment.App.Fragment> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Java class name this adapter binds to, used for every method lookup above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/recordings/MyRecordingsPagerAdapter", typeof (MyRecordingsPagerAdapter));
	}
}
