/*
 * Lets managed code call six static void lifecycle methods (onCreate, onStart, onResume, onPause,
 * onStop, onDestroy) on a Java class over JNI. Each takes one wrapper instance. Each method puts
 * that instance's Java handle into a one-slot argument buffer and runs the matching static Java
 * method through the shared _members table. The class keeps no state of its own beyond that table,
 * and the order of lifecycle calls is left entirely to callers.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.UI.Player
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.fenviren.velrevia.ui.player']/interface[@name='VelreViaPlayerWrapper.DefaultImpls']"
	[global::Android.Runtime.Register ("com/fenviren/velrevia/ui/player/VelreViaPlayerWrapper$DefaultImpls", DoNotGenerateAcw=true)]
	public sealed class VelreViaPlayerWrapperDefaultImpls : global::Java.Lang.Object
	{
		/// <summary>
		/// Binds the JNI class name to this managed type once per process; every property and every
		/// static call below resolves through this single table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/ui/player/VelreViaPlayerWrapper$DefaultImpls", typeof (VelreViaPlayerWrapperDefaultImpls));

		/// <summary>
		/// Raw JNI class handle taken from _members, for internal code that needs the class
		/// reference directly.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the shared table so instance-level JNI calls use the same class binding as the
		/// static methods.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the same class handle as class_ref; the base object uses it as the Java class
		/// this binding stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed counterpart of ThresholdClass, taken from the same table so the two always
		/// describe one class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The only constructor, and it is internal, so outside code cannot create instances; it
		/// only wraps an existing Java reference, and transfer says who owns that handle.
		/// </summary>
		internal VelreViaPlayerWrapperDefaultImpls (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.player']/interface[@name='VelreViaPlayerWrapper.DefaultImpls']/method[@name='onCreate' and count(parameter)=1 and parameter[1][@type='com.fenviren.velrevia.ui.player.VelreViaPlayerWrapper']]"
		[Register ("onCreate", "(Lcom/fenviren/velrevia/ui/player/VelreViaPlayerWrapper;)V", "")]
		public static unsafe void OnCreate (global::Com.Fenviren.Velrevia.UI.Player.IVelreViaPlayerWrapper @this)
		{
			// The key is the Java method name joined to its JNI signature: one object parameter of
			// the wrapper type and a void return (V). It must match the Java declaration exactly
			// for the lookup to find the method.
			const string __id = "onCreate.(Lcom/fenviren/velrevia/ui/player/VelreViaPlayerWrapper;)V";
			try {
				// One slot because the Java method takes exactly one argument; the buffer lives on
				// the stack and is released when the method returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null wrapper is passed to Java as a null reference. A non-null wrapper that is
				// not a Java.Lang.Object throws InvalidCastException here, before any JNI call is
				// made.
				__args [0] = new JniArgumentValue ((@this == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @this).Handle);
				// Static dispatch: no receiver object, so the wrapper travels only as the
				// argument; any Java exception surfaces through this call.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.player']/interface[@name='VelreViaPlayerWrapper.DefaultImpls']/method[@name='onDestroy' and count(parameter)=1 and parameter[1][@type='com.fenviren.velrevia.ui.player.VelreViaPlayerWrapper']]"
		[Register ("onDestroy", "(Lcom/fenviren/velrevia/ui/player/VelreViaPlayerWrapper;)V", "")]
		public static unsafe void OnDestroy (global::Com.Fenviren.Velrevia.UI.Player.IVelreViaPlayerWrapper @this)
		{
			// Same pattern as OnCreate; only the Java method name in the key differs.
			const string __id = "onDestroy.(Lcom/fenviren/velrevia/ui/player/VelreViaPlayerWrapper;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((@this == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @this).Handle);
				// Runs the Java onDestroy with the single wrapper argument built on the line
				// above.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.player']/interface[@name='VelreViaPlayerWrapper.DefaultImpls']/method[@name='onPause' and count(parameter)=1 and parameter[1][@type='com.fenviren.velrevia.ui.player.VelreViaPlayerWrapper']]"
		[Register ("onPause", "(Lcom/fenviren/velrevia/ui/player/VelreViaPlayerWrapper;)V", "")]
		public static unsafe void OnPause (global::Com.Fenviren.Velrevia.UI.Player.IVelreViaPlayerWrapper @this)
		{
			// Same pattern as OnCreate; the key selects the Java onPause method.
			const string __id = "onPause.(Lcom/fenviren/velrevia/ui/player/VelreViaPlayerWrapper;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((@this == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @this).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.player']/interface[@name='VelreViaPlayerWrapper.DefaultImpls']/method[@name='onResume' and count(parameter)=1 and parameter[1][@type='com.fenviren.velrevia.ui.player.VelreViaPlayerWrapper']]"
		[Register ("onResume", "(Lcom/fenviren/velrevia/ui/player/VelreViaPlayerWrapper;)V", "")]
		public static unsafe void OnResume (global::Com.Fenviren.Velrevia.UI.Player.IVelreViaPlayerWrapper @this)
		{
			// Same pattern as OnCreate; the key selects the Java onResume method.
			const string __id = "onResume.(Lcom/fenviren/velrevia/ui/player/VelreViaPlayerWrapper;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((@this == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @this).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.player']/interface[@name='VelreViaPlayerWrapper.DefaultImpls']/method[@name='onStart' and count(parameter)=1 and parameter[1][@type='com.fenviren.velrevia.ui.player.VelreViaPlayerWrapper']]"
		[Register ("onStart", "(Lcom/fenviren/velrevia/ui/player/VelreViaPlayerWrapper;)V", "")]
		public static unsafe void OnStart (global::Com.Fenviren.Velrevia.UI.Player.IVelreViaPlayerWrapper @this)
		{
			// Same pattern as OnCreate; the key selects the Java onStart method.
			const string __id = "onStart.(Lcom/fenviren/velrevia/ui/player/VelreViaPlayerWrapper;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((@this == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @this).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.player']/interface[@name='VelreViaPlayerWrapper.DefaultImpls']/method[@name='onStop' and count(parameter)=1 and parameter[1][@type='com.fenviren.velrevia.ui.player.VelreViaPlayerWrapper']]"
		[Register ("onStop", "(Lcom/fenviren/velrevia/ui/player/VelreViaPlayerWrapper;)V", "")]
		public static unsafe void OnStop (global::Com.Fenviren.Velrevia.UI.Player.IVelreViaPlayerWrapper @this)
		{
			// Same pattern as OnCreate; the key selects the Java onStop method.
			const string __id = "onStop.(Lcom/fenviren/velrevia/ui/player/VelreViaPlayerWrapper;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((@this == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @this).Handle);
				// Runs the Java onStop with the single wrapper argument built on the line above.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
			}
		}

	}
}
