/*
 * Exposes a Java object that holds a string id, a Label name, a list of FootballStageItemUi and a
 * Kotlin one-argument function, and lets managed code trigger its select action. The constructor
 * and Copy turn the string and the list into new JNI local references and pass them alongside the
 * existing handles of the Label and the function. They delete those two references in a finally
 * block once the call returns. Getters and componentN methods read from the Java object on each
 * call and convert the result back: strings through JNIEnv.GetString, lists through JavaList, and
 * Labels through GetObject. Select forwards a call with no arguments to the Java method.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;

namespace Com.Syrelor.Velrevia.Feature.Stats.Football.Standings {

	/// <summary>
	/// Binds this managed type to the named Java class without producing a Java-side wrapper, so
	/// that class must exist at run time.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/syrelor/velrevia/feature/stats/football/standings/FootballStageInfoUi", DoNotGenerateAcw=true)]
	public sealed class FootballStageInfoUi : global::Java.Lang.Object {
		/// <summary>
		/// Shared per-type table that resolves the Java class and the "name.signature" strings used
		/// by every member below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/feature/stats/football/standings/FootballStageInfoUi", typeof (FootballStageInfoUi));

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Runtime entry point for wrapping a Java object that already exists, such as the result
		/// of Copy; transfer decides who owns the given reference.
		/// </summary>
		internal FootballStageInfoUi (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The Java constructor takes a String, a Label, a java.util.List and a kotlin Function1,
		/// in that order; this signature must match the one used in the create calls below.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/lang/String;Lcom/syrelor/resources/entity/ui/Label;Ljava/util/List;Lkotlin/jvm/functions/Function1;)V", "")]
		public unsafe FootballStageInfoUi (string id, global::Com.Syrelor.Resources.Entity.UI.Label? name, IList<global::Com.Syrelor.Velrevia.Feature.Stats.Football.Standings.FootballStageItemUi?> items, global::Kotlin.Jvm.Functions.IFunction1? _select) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// An attached handle means the Java peer already exists, so no second Java object is
		// created.
		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;

		// NewString creates a Java string and returns a local reference that this constructor owns
		// and deletes in the finally block.
		IntPtr native_id = JNIEnv.NewString (id);
		// ToLocalJniHandle yields a local reference to a Java list for items; like native_id, it
		// belongs to this constructor and is deleted in the finally block.
		IntPtr native_items = global::Android.Runtime.JavaList<global::Com.Syrelor.Velrevia.Feature.Stats.Football.Standings.FootballStageItemUi?>.ToLocalJniHandle (items);
		try {
			// Four slots in Java parameter order: id, name, items, _select.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (native_id);
			__args [1] = new JniArgumentValue ((name == null) ? IntPtr.Zero : ((global::Java.Lang.Object) name).Handle);
			__args [2] = new JniArgumentValue (native_items);
			// _select is cast to Java.Lang.Object to read its handle, so an IFunction1
			// implementation that does not derive from it throws InvalidCastException here; null
			// passes as Java null.
			__args [3] = new JniArgumentValue ((_select == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _select).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Lcom/syrelor/resources/entity/ui/Label;Ljava/util/List;Lkotlin/jvm/functions/Function1;)V", this.GetType (), __args);
			// The new object's local reference is bound to this wrapper before
			// FinishCreateInstance runs, and from here on the wrapper owns it.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Lcom/syrelor/resources/entity/ui/Label;Ljava/util/List;Lkotlin/jvm/functions/Function1;)V", this, __args);
		} finally {
			// Releases the two local references created above even if construction throws; any
			// reference the Java object keeps to the string or list is its own, so deleting these
			// does not affect it.
			JNIEnv.DeleteLocalRef (native_id);
			JNIEnv.DeleteLocalRef (native_items);
			// Keeps the managed arguments reachable until the JNI call has returned, because only
			// raw handles were passed.
			global::System.GC.KeepAlive (name);
			global::System.GC.KeepAlive (items);
			global::System.GC.KeepAlive (_select);
		}
	}

	/// <summary>
	/// Each read creates a new .NET string from the Java string returned by getId; GetString also
	/// releases that local reference.
	/// </summary>
	public unsafe string? Id {
		[global::Android.Runtime.Register ("getId", "()Ljava/lang/String;", "")]
		get {
			const string __id = "getId.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Builds a managed list from the Java list returned on this call; nothing is cached, so fetch
	/// it once before iterating instead of reading Items inside a loop.
	/// </summary>
	public unsafe global::System.Collections.Generic.IList<global::Com.Syrelor.Velrevia.Feature.Stats.Football.Standings.FootballStageItemUi?>? Items {
		[global::Android.Runtime.Register ("getItems", "()Ljava/util/List;", "")]
		get {
			const string __id = "getItems.()Ljava/util/List;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaList<global::Com.Syrelor.Velrevia.Feature.Stats.Football.Standings.FootballStageItemUi?>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Each read wraps the Label returned by getName, giving null when Java returns null.
	/// </summary>
	public unsafe global::Com.Syrelor.Resources.Entity.UI.Label? Name {
		[global::Android.Runtime.Register ("getName", "()Lcom/syrelor/resources/entity/ui/Label;", "")]
		get {
			const string __id = "getName.()Lcom/syrelor/resources/entity/ui/Label;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.Label> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.standings']/class[@name='FootballStageInfoUi']/method[@name='component1' and count(parameter)=0]"
	[global::Android.Runtime.Register ("component1", "()Ljava/lang/String;", "")]
	public unsafe string? Component1 ()
	{
		// Converts the returned Java string in the same way as Id, freeing the local reference.
		const string __id = "component1.()Ljava/lang/String;";
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
		return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.standings']/class[@name='FootballStageInfoUi']/method[@name='component2' and count(parameter)=0]"
	[global::Android.Runtime.Register ("component2", "()Lcom/syrelor/resources/entity/ui/Label;", "")]
	public unsafe global::Com.Syrelor.Resources.Entity.UI.Label? Component2 ()
	{
		const string __id = "component2.()Lcom/syrelor/resources/entity/ui/Label;";
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
		return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.Label> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.standings']/class[@name='FootballStageInfoUi']/method[@name='component3' and count(parameter)=0]"
	[global::Android.Runtime.Register ("component3", "()Ljava/util/List;", "")]
	public unsafe global::System.Collections.Generic.IList<global::Com.Syrelor.Velrevia.Feature.Stats.Football.Standings.FootballStageItemUi?>? Component3 ()
	{
		// Converts the returned Java list in the same way as Items.
		const string __id = "component3.()Ljava/util/List;";
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
		return global::Android.Runtime.JavaList<global::Com.Syrelor.Velrevia.Feature.Stats.Football.Standings.FootballStageItemUi?>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.standings']/class[@name='FootballStageInfoUi']/method[@name='copy' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.syrelor.resources.entity.ui.Label'] and parameter[3][@type='java.util.List'] and parameter[4][@type='kotlin.jvm.functions.Function1']]"
	[global::Android.Runtime.Register ("copy", "(Ljava/lang/String;Lcom/syrelor/resources/entity/ui/Label;Ljava/util/List;Lkotlin/jvm/functions/Function1;)Lcom/syrelor/velrevia/feature/stats/football/standings/FootballStageInfoUi;", "")]
	public unsafe global::Com.Syrelor.Velrevia.Feature.Stats.Football.Standings.FootballStageInfoUi? Copy (string id, global::Com.Syrelor.Resources.Entity.UI.Label? name, global::System.Collections.Generic.IList<global::Com.Syrelor.Velrevia.Feature.Stats.Football.Standings.FootballStageItemUi?> items, global::Kotlin.Jvm.Functions.IFunction1? _select)
	{
		// Performs the same conversions and ownership steps as the constructor, but invokes copy
		// on this existing Java object; both local references are deleted in the finally block
		// whether or not the call succeeds.
		IntPtr native_id = JNIEnv.NewString (id);
		IntPtr native_items = global::Android.Runtime.JavaList<global::Com.Syrelor.Velrevia.Feature.Stats.Football.Standings.FootballStageItemUi?>.ToLocalJniHandle (items);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (native_id);
			__args [1] = new JniArgumentValue ((name == null) ? IntPtr.Zero : ((global::Java.Lang.Object) name).Handle);
			__args [2] = new JniArgumentValue (native_items);
			__args [3] = new JniArgumentValue ((_select == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _select).Handle);
			const string __id = "copy.(Ljava/lang/String;Lcom/syrelor/resources/entity/ui/Label;Ljava/util/List;Lkotlin/jvm/functions/Function1;)Lcom/syrelor/velrevia/feature/stats/football/standings/FootballStageInfoUi;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			// Wraps the object returned by copy, taking over its local reference; a Java null
			// comes back as null.
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Feature.Stats.Football.Standings.FootballStageInfoUi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_id);
			JNIEnv.DeleteLocalRef (native_items);
			global::System.GC.KeepAlive (name);
			global::System.GC.KeepAlive (items);
			global::System.GC.KeepAlive (_select);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.standings']/class[@name='FootballStageInfoUi']/method[@name='select' and count(parameter)=0]"
	[global::Android.Runtime.Register ("select", "()V", "")]
	public unsafe void Select ()
	{
		// Invokes the Java select method with no arguments and no return value; what it does is
		// decided by the Java class, not by this wrapper.
		const string __id = "select.()V";
		_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
	}

}
}
