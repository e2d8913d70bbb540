/*
 * Exposes static Java functions of com/syrelor/kmm/gaba/base/next3/UtilsKt to managed code. One
 * group of mapping helpers takes a Next3 with one or three Kotlin Function1 mappers. Another group
 * takes a Next3 or a plain Java object plus commands, output events or an input, and returns a
 * Next3. Each method packs its arguments into a stack array in JNI signature order, invokes the
 * static method by its name.signature key through _members, and wraps the returned local reference
 * as a Next3. Java peers go over by their Handle, while plain Java.Lang.Object values and params
 * arrays get local references or Java arrays that the finally blocks release.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Syrelor.Kmm.Gaba.Base.Next3 {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.syrelor.kmm.gaba.base.next3']/class[@name='UtilsKt']"
	[global::Android.Runtime.Register ("com/syrelor/kmm/gaba/base/next3/UtilsKt", DoNotGenerateAcw=true)]
	public sealed partial class UtilsKt : global::Java.Lang.Object {
		/// <summary>
		/// Calls the Java static map with a Next3 and three Kotlin Function1 mappers, for state,
		/// input and output event, and returns the Next3 that Java produces. The six type
		/// parameters are erased, so the C# signature checks none of them.
		/// </summary>
		[Register ("map", "(Lcom/syrelor/kmm/gaba/base/next3/Next3;Lkotlin/jvm/functions/Function1;Lkotlin/jvm/functions/Function1;Lkotlin/jvm/functions/Function1;)Lcom/syrelor/kmm/gaba/base/next3/Next3;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"State1", "Input1", "OutputEvent1", "State2", "Input2", "OutputEvent2"})]
		public static unsafe global::Com.Syrelor.Kmm.Gaba.Base.Next3.Next3 Map (global::Com.Syrelor.Kmm.Gaba.Base.Next3.Next3 obj, global::Kotlin.Jvm.Functions.IFunction1 stateMapper, global::Kotlin.Jvm.Functions.IFunction1 inputMapper, global::Kotlin.Jvm.Functions.IFunction1 eventMapper)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// Next3 and the mappers are already Java peers, so their existing Handle is passed
				// without creating a local reference, which is why the finally block deletes
				// nothing. A null argument is sent as a zero handle.
				__args [0] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				// The cast to Java.Lang.Object reaches Handle on interface-typed mappers. An
				// IFunction1 implementation that is not a Java.Lang.Object throws
				// InvalidCastException here.
				__args [1] = new JniArgumentValue (stateMapper == null ? IntPtr.Zero : ((global::Java.Lang.Object) stateMapper).Handle);
				__args [2] = new JniArgumentValue (inputMapper == null ? IntPtr.Zero : ((global::Java.Lang.Object) inputMapper).Handle);
				__args [3] = new JniArgumentValue (eventMapper == null ? IntPtr.Zero : ((global::Java.Lang.Object) eventMapper).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("map.(Lcom/syrelor/kmm/gaba/base/next3/Next3;Lkotlin/jvm/functions/Function1;Lkotlin/jvm/functions/Function1;Lkotlin/jvm/functions/Function1;)Lcom/syrelor/kmm/gaba/base/next3/Next3;", __args);
				// GetObject takes over the returned local reference and yields the managed Next3
				// peer for it.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Kmm.Gaba.Base.Next3.Next3> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Holding obj and all three mappers alive keeps their handles valid until the
				// static call has returned.
				GC.KeepAlive (obj);
				GC.KeepAlive (stateMapper);
				GC.KeepAlive (inputMapper);
				GC.KeepAlive (eventMapper);
			}
		}

		/// <summary>
		/// Passes only an input mapper to Java mapInput. The Next3 and mapper handles are used
		/// directly, in signature order, with no references to release afterwards.
		/// </summary>
		[Register ("mapInput", "(Lcom/syrelor/kmm/gaba/base/next3/Next3;Lkotlin/jvm/functions/Function1;)Lcom/syrelor/kmm/gaba/base/next3/Next3;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"State1", "Input1", "OutputEvent1", "Input2"})]
		public static unsafe global::Com.Syrelor.Kmm.Gaba.Base.Next3.Next3 MapInput (global::Com.Syrelor.Kmm.Gaba.Base.Next3.Next3 obj, global::Kotlin.Jvm.Functions.IFunction1 inputMapper)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				__args [1] = new JniArgumentValue (inputMapper == null ? IntPtr.Zero : ((global::Java.Lang.Object) inputMapper).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("mapInput.(Lcom/syrelor/kmm/gaba/base/next3/Next3;Lkotlin/jvm/functions/Function1;)Lcom/syrelor/kmm/gaba/base/next3/Next3;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Kmm.Gaba.Base.Next3.Next3> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (obj);
				GC.KeepAlive (inputMapper);
			}
		}

		/// <summary>
		/// Same shape as MapInput, but the single Function1 goes to Java mapOutputEvent and only
		/// the output event type parameter changes.
		/// </summary>
		[Register ("mapOutputEvent", "(Lcom/syrelor/kmm/gaba/base/next3/Next3;Lkotlin/jvm/functions/Function1;)Lcom/syrelor/kmm/gaba/base/next3/Next3;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"State1", "Input1", "OutputEvent1", "OutputEvent2"})]
		public static unsafe global::Com.Syrelor.Kmm.Gaba.Base.Next3.Next3 MapOutputEvent (global::Com.Syrelor.Kmm.Gaba.Base.Next3.Next3 obj, global::Kotlin.Jvm.Functions.IFunction1 eventMapper)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				__args [1] = new JniArgumentValue (eventMapper == null ? IntPtr.Zero : ((global::Java.Lang.Object) eventMapper).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("mapOutputEvent.(Lcom/syrelor/kmm/gaba/base/next3/Next3;Lkotlin/jvm/functions/Function1;)Lcom/syrelor/kmm/gaba/base/next3/Next3;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Kmm.Gaba.Base.Next3.Next3> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (obj);
				GC.KeepAlive (eventMapper);
			}
		}

		/// <summary>
		/// Forwards a single Function1 to Java mapState, with argument handling identical to
		/// MapInput.
		/// </summary>
		[Register ("mapState", "(Lcom/syrelor/kmm/gaba/base/next3/Next3;Lkotlin/jvm/functions/Function1;)Lcom/syrelor/kmm/gaba/base/next3/Next3;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"State1", "Input1", "OutputEvent1", "State2"})]
		public static unsafe global::Com.Syrelor.Kmm.Gaba.Base.Next3.Next3 MapState (global::Com.Syrelor.Kmm.Gaba.Base.Next3.Next3 obj, global::Kotlin.Jvm.Functions.IFunction1 stateMapper)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				__args [1] = new JniArgumentValue (stateMapper == null ? IntPtr.Zero : ((global::Java.Lang.Object) stateMapper).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("mapState.(Lcom/syrelor/kmm/gaba/base/next3/Next3;Lkotlin/jvm/functions/Function1;)Lcom/syrelor/kmm/gaba/base/next3/Next3;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Kmm.Gaba.Base.Next3.Next3> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (obj);
				GC.KeepAlive (stateMapper);
			}
		}

		/// <summary>
		/// Calls Java next with a plain object and two Iterables and wraps the returned Next3.
		/// </summary>
		[Register ("next", "(Ljava/lang/Object;Ljava/lang/Iterable;Ljava/lang/Iterable;)Lcom/syrelor/kmm/gaba/base/next3/Next3;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"State", "Input", "OutputEvent"})]
		public static unsafe global::Com.Syrelor.Kmm.Gaba.Base.Next3.Next3 Next (global::Java.Lang.Object obj, global::Java.Lang.IIterable cmd, global::Java.Lang.IIterable outputEvent)
		{
			// obj may be any Java.Lang.Object, so it gets its own local reference, deleted in
			// finally, while the Iterables are passed by their existing handles.
			IntPtr native_obj = global::Android.Runtime.JNIEnv.ToLocalJniHandle (obj);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_obj);
				// An IIterable that is not a Java.Lang.Object fails this cast with
				// InvalidCastException before Java is called, and the finally block still releases
				// native_obj.
				__args [1] = new JniArgumentValue (cmd == null ? IntPtr.Zero : ((global::Java.Lang.Object) cmd).Handle);
				__args [2] = new JniArgumentValue (outputEvent == null ? IntPtr.Zero : ((global::Java.Lang.Object) outputEvent).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("next.(Ljava/lang/Object;Ljava/lang/Iterable;Ljava/lang/Iterable;)Lcom/syrelor/kmm/gaba/base/next3/Next3;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Kmm.Gaba.Base.Next3.Next3> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_obj);
				GC.KeepAlive (obj);
				GC.KeepAlive (cmd);
				GC.KeepAlive (outputEvent);
			}
		}

		/// <summary>
		/// params lets callers list GabaCmd values directly: NextCmd(n, a, b) sends a two-element
		/// Java array, and with no extra arguments C# passes an empty array.
		/// </summary>
		[Register ("nextCmd", "(Lcom/syrelor/kmm/gaba/base/next3/Next3;[Lcom/syrelor/kmm/gaba/base/cmd/GabaCmd;)Lcom/syrelor/kmm/gaba/base/next3/Next3;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"State", "Input", "OutputEvent"})]
		public static unsafe global::Com.Syrelor.Kmm.Gaba.Base.Next3.Next3 NextCmd (global::Com.Syrelor.Kmm.Gaba.Base.Next3.Next3 obj, params global::Com.Syrelor.Kmm.Gaba.Base.Cmd.GabaCmd[] cmd)
		{
			// NewArray builds a Java GabaCmd[] holding the elements' handles, and that array lives
			// until the finally block.
			IntPtr native_cmd = global::Android.Runtime.JNIEnv.NewArray (cmd);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				__args [1] = new JniArgumentValue (native_cmd);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("nextCmd.(Lcom/syrelor/kmm/gaba/base/next3/Next3;[Lcom/syrelor/kmm/gaba/base/cmd/GabaCmd;)Lcom/syrelor/kmm/gaba/base/next3/Next3;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Kmm.Gaba.Base.Next3.Next3> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// After the call, the Java array's elements are copied back into cmd and then the
				// array reference is deleted. Both steps run only when a managed array was passed.
				if (cmd != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_cmd, cmd);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_cmd);
				}
				GC.KeepAlive (obj);
				GC.KeepAlive (cmd);
			}
		}

		/// <summary>
		/// Same as the Next3 overload, but obj is a plain Java object, so it also needs a local
		/// reference of its own.
		/// </summary>
		[Register ("nextCmd", "(Ljava/lang/Object;[Lcom/syrelor/kmm/gaba/base/cmd/GabaCmd;)Lcom/syrelor/kmm/gaba/base/next3/Next3;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"State", "Input", "OutputEvent"})]
		public static unsafe global::Com.Syrelor.Kmm.Gaba.Base.Next3.Next3 NextCmd (global::Java.Lang.Object obj, params global::Com.Syrelor.Kmm.Gaba.Base.Cmd.GabaCmd[] cmd)
		{
			IntPtr native_obj = global::Android.Runtime.JNIEnv.ToLocalJniHandle (obj);
			IntPtr native_cmd = global::Android.Runtime.JNIEnv.NewArray (cmd);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_obj);
				__args [1] = new JniArgumentValue (native_cmd);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("nextCmd.(Ljava/lang/Object;[Lcom/syrelor/kmm/gaba/base/cmd/GabaCmd;)Lcom/syrelor/kmm/gaba/base/next3/Next3;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Kmm.Gaba.Base.Next3.Next3> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_obj);
				if (cmd != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_cmd, cmd);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_cmd);
				}
				GC.KeepAlive (obj);
				GC.KeepAlive (cmd);
			}
		}

		/// <summary>
		/// Sends output events as a Java Object[]: NextEvent(n, e1, e2, e3) produces a
		/// three-element array. Passing null for the array skips the copy-back and release in
		/// finally.
		/// </summary>
		[Register ("nextEvent", "(Lcom/syrelor/kmm/gaba/base/next3/Next3;[Ljava/lang/Object;)Lcom/syrelor/kmm/gaba/base/next3/Next3;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"State", "Input", "OutputEvent"})]
		public static unsafe global::Com.Syrelor.Kmm.Gaba.Base.Next3.Next3 NextEvent (global::Com.Syrelor.Kmm.Gaba.Base.Next3.Next3 obj, params global::Java.Lang.Object[] outputEvent)
		{
			// The array holds JNI handles of the event objects. CopyArray in finally writes the
			// Java elements back into outputEvent, so changes Java makes to the array show up in
			// the caller's array.
			IntPtr native_outputEvent = global::Android.Runtime.JNIEnv.NewArray (outputEvent);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				__args [1] = new JniArgumentValue (native_outputEvent);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("nextEvent.(Lcom/syrelor/kmm/gaba/base/next3/Next3;[Ljava/lang/Object;)Lcom/syrelor/kmm/gaba/base/next3/Next3;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Kmm.Gaba.Base.Next3.Next3> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (outputEvent != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_outputEvent, outputEvent);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_outputEvent);
				}
				GC.KeepAlive (obj);
				GC.KeepAlive (outputEvent);
			}
		}

		/// <summary>
		/// Variant taking a plain object first. It is converted to a local reference and deleted
		/// after the call, alongside the event array.
		/// </summary>
		[Register ("nextEvent", "(Ljava/lang/Object;[Ljava/lang/Object;)Lcom/syrelor/kmm/gaba/base/next3/Next3;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"State", "Input", "OutputEvent"})]
		public static unsafe global::Com.Syrelor.Kmm.Gaba.Base.Next3.Next3 NextEvent (global::Java.Lang.Object obj, params global::Java.Lang.Object[] outputEvent)
		{
			IntPtr native_obj = global::Android.Runtime.JNIEnv.ToLocalJniHandle (obj);
			IntPtr native_outputEvent = global::Android.Runtime.JNIEnv.NewArray (outputEvent);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_obj);
				__args [1] = new JniArgumentValue (native_outputEvent);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("nextEvent.(Ljava/lang/Object;[Ljava/lang/Object;)Lcom/syrelor/kmm/gaba/base/next3/Next3;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Kmm.Gaba.Base.Next3.Next3> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_obj);
				if (outputEvent != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_outputEvent, outputEvent);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_outputEvent);
				}
				GC.KeepAlive (obj);
				GC.KeepAlive (outputEvent);
			}
		}

		/// <summary>
		/// Passes one input object with the Next3 to Java nextInput. Only the input needs a local
		/// reference, since obj already carries a handle.
		/// </summary>
		[Register ("nextInput", "(Lcom/syrelor/kmm/gaba/base/next3/Next3;Ljava/lang/Object;)Lcom/syrelor/kmm/gaba/base/next3/Next3;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"State", "Input", "OutputEvent"})]
		public static unsafe global::Com.Syrelor.Kmm.Gaba.Base.Next3.Next3 NextInput (global::Com.Syrelor.Kmm.Gaba.Base.Next3.Next3 obj, global::Java.Lang.Object input)
		{
			IntPtr native_input = global::Android.Runtime.JNIEnv.ToLocalJniHandle (input);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				__args [1] = new JniArgumentValue (native_input);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("nextInput.(Lcom/syrelor/kmm/gaba/base/next3/Next3;Ljava/lang/Object;)Lcom/syrelor/kmm/gaba/base/next3/Next3;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Kmm.Gaba.Base.Next3.Next3> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_input);
				GC.KeepAlive (obj);
				GC.KeepAlive (input);
			}
		}

		/// <summary>
		/// Both arguments are plain Java objects here, so both get local references and both are
		/// deleted in finally. Overload choice is made at compile time from obj's static type, so a
		/// Next3 held in a Java.Lang.Object variable calls this overload and its Java signature.
		/// </summary>
		[Register ("nextInput", "(Ljava/lang/Object;Ljava/lang/Object;)Lcom/syrelor/kmm/gaba/base/next3/Next3;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"State", "Input", "OutputEvent"})]
		public static unsafe global::Com.Syrelor.Kmm.Gaba.Base.Next3.Next3 NextInput (global::Java.Lang.Object obj, global::Java.Lang.Object input)
		{
			IntPtr native_obj = global::Android.Runtime.JNIEnv.ToLocalJniHandle (obj);
			IntPtr native_input = global::Android.Runtime.JNIEnv.ToLocalJniHandle (input);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_obj);
				__args [1] = new JniArgumentValue (native_input);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("nextInput.(Ljava/lang/Object;Ljava/lang/Object;)Lcom/syrelor/kmm/gaba/base/next3/Next3;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Kmm.Gaba.Base.Next3.Next3> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_obj);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_input);
				GC.KeepAlive (obj);
				GC.KeepAlive (input);
			}
		}

		/// <summary>
		/// Adds delay as a Java long (J in the signature), passed through unchanged, with no sign
		/// or range check before the call.
		/// </summary>
		[Register ("nextInputDelayed", "(Lcom/syrelor/kmm/gaba/base/next3/Next3;Ljava/lang/Object;J)Lcom/syrelor/kmm/gaba/base/next3/Next3;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"State", "Input", "OutputEvent"})]
		public static unsafe global::Com.Syrelor.Kmm.Gaba.Base.Next3.Next3 NextInputDelayed (global::Com.Syrelor.Kmm.Gaba.Base.Next3.Next3 obj, global::Java.Lang.Object input, long delay)
		{
			IntPtr native_input = global::Android.Runtime.JNIEnv.ToLocalJniHandle (input);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				__args [1] = new JniArgumentValue (native_input);
				// delay is stored by value in its argument slot and needs no reference handling.
				__args [2] = new JniArgumentValue (delay);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("nextInputDelayed.(Lcom/syrelor/kmm/gaba/base/next3/Next3;Ljava/lang/Object;J)Lcom/syrelor/kmm/gaba/base/next3/Next3;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Kmm.Gaba.Base.Next3.Next3> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_input);
				GC.KeepAlive (obj);
				GC.KeepAlive (input);
			}
		}

		/// <summary>
		/// Plain-object version of NextInputDelayed, where obj and input each get a local reference
		/// released after the call.
		/// </summary>
		[Register ("nextInputDelayed", "(Ljava/lang/Object;Ljava/lang/Object;J)Lcom/syrelor/kmm/gaba/base/next3/Next3;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"State", "Input", "OutputEvent"})]
		public static unsafe global::Com.Syrelor.Kmm.Gaba.Base.Next3.Next3 NextInputDelayed (global::Java.Lang.Object obj, global::Java.Lang.Object input, long delay)
		{
			IntPtr native_obj = global::Android.Runtime.JNIEnv.ToLocalJniHandle (obj);
			IntPtr native_input = global::Android.Runtime.JNIEnv.ToLocalJniHandle (input);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_obj);
				__args [1] = new JniArgumentValue (native_input);
				__args [2] = new JniArgumentValue (delay);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("nextInputDelayed.(Ljava/lang/Object;Ljava/lang/Object;J)Lcom/syrelor/kmm/gaba/base/next3/Next3;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Kmm.Gaba.Base.Next3.Next3> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_obj);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_input);
				GC.KeepAlive (obj);
				GC.KeepAlive (input);
			}
		}

		/// <summary>
		/// Static table for UtilsKt. Every static call above resolves its method ID through it by
		/// name.signature key, so each key must match its Register attribute.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/kmm/gaba/base/next3/UtilsKt", typeof (UtilsKt));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Reports the same table to the base class, so member lookups resolve against UtilsKt.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only a handle-wrapping constructor exists, so managed code uses this class through its
		/// static methods rather than creating it.
		/// </summary>
		internal UtilsKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
