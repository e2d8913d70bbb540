/*
 * Lets managed code call a Java object that implements the StatInfo interface, and lets Java call
 * a managed implementation of it. For calls from managed code, the constructor checks the object
 * against the interface and stores a global reference to its actual class. The HomeValue and
 * AwayValue getters then resolve their method IDs on that class once and call them. For calls from
 * Java, the static handler getters build a delegate once; it finds the managed IStatInfo for the
 * incoming reference and returns the requested value as a new local reference. Dispose releases
 * the stored class reference.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

using Java.Lang;

namespace Com.Syrelor.Velrevia.Domain.Models.Stats.Football;

// Metadata.xml XPath interface reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/interface[@name='StatInfo']"
[Register("com/syrelor/velrevia/domain/models/stats/football/StatInfo", DoNotGenerateAcw = true)]
internal class IStatInfoInvoker : global::Java.Lang.Object, global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.IStatInfo
{
	/// <summary>
	/// Member table for the StatInfo interface itself; java_class_ref below reads it to check
	/// incoming objects.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers("com/syrelor/velrevia/domain/models/stats/football/StatInfo", typeof(IStatInfoInvoker));

	/// <summary>
	/// Global reference to the wrapped object's own Java class, set in the constructor and freed in
	/// Dispose; method lookups use this class rather than the interface class.
	/// </summary>
	IntPtr class_ref;

	static IntPtr java_class_ref
	{
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "TypeConverter types are preserved via JNI type manager.")]
	[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers
	{
		get { return _members; }
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "TypeConverter types are preserved via JNI type manager.")]
	[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass
	{
		get { return class_ref; }
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "TypeConverter types are preserved via JNI type manager.")]
	[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType
	{
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Finds or creates the managed IStatInfo for a handle; transfer decides whether the wrapper
	/// takes over the reference.
	/// </summary>
	public static global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.IStatInfo? GetObject(IntPtr handle, JniHandleOwnership transfer)
	{
		return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.IStatInfo>(handle, transfer);
	}
	static IntPtr Validate(IntPtr handle)
	{
		// Runs before the base constructor sees the handle. An object that does not implement
		// StatInfo therefore fails with an InvalidCastException naming its actual class, instead
		// of producing a wrapper.
		if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
			throw new InvalidCastException($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance(handle)}' to type 'com.syrelor.velrevia.domain.models.stats.football.StatInfo'.");
		return handle;
	}

	protected override void Dispose(bool disposing)
	{
		// Zeroing the field after the delete means a second Dispose finds nothing to free and does
		// not delete the same global reference twice.
		if (this.class_ref != IntPtr.Zero)
			JNIEnv.DeleteGlobalRef(this.class_ref);
		this.class_ref = IntPtr.Zero;
		base.Dispose(disposing);
	}

	public IStatInfoInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
	{
		// GetObjectClass returns a local reference. It is promoted to a global reference that can
		// outlive this call, and the local one is then deleted.
		IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
		class_ref = JNIEnv.NewGlobalRef(local_ref);
		JNIEnv.DeleteLocalRef(local_ref);
	}

	static Delegate? cb_getAwayValue;
#pragma warning disable 0169
	static Delegate GetGetAwayValueHandler()
	{
		// The delegate is built once and kept in a static field, so every Java call into a managed
		// implementation reuses it. Implementing members reach it through the handler name in
		// their Register attribute.
		if (cb_getAwayValue == null)
			cb_getAwayValue = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetAwayValue));
		return cb_getAwayValue;
	}

	static IntPtr n_GetAwayValue(IntPtr jnienv, IntPtr native__this)
	{
		// DoNotTransfer is used because the incoming reference belongs to the Java caller. The
		// value is returned as a new local reference that Java receives.
		var __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.IStatInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle(__this.AwayValue);
	}
#pragma warning restore 0169

	IntPtr id_getAwayValue;
	public unsafe global::Java.Lang.Object AwayValue
	{
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/interface[@name='StatInfo']/method[@name='getAwayValue' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "TypeConverter types are preserved via JNI type manager.")]
		get
		{
			// The method ID is looked up on first use and kept per instance; a zero value means it
			// has not been resolved yet.
			if (id_getAwayValue == IntPtr.Zero)
				id_getAwayValue = JNIEnv.GetMethodID(class_ref, "getAwayValue", "()Ljava/lang/Number;");
			// CallObjectMethod returns a local reference, which GetObject takes over through
			// TransferLocalRef.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(JNIEnv.CallObjectMethod(Handle, id_getAwayValue), JniHandleOwnership.TransferLocalRef);
		}
	}

	static Delegate? cb_getHomeValue;
#pragma warning disable 0169
	static Delegate GetGetHomeValueHandler()
	{
		// Same lazily built, shared delegate as for getAwayValue.
		if (cb_getHomeValue == null)
			cb_getHomeValue = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetHomeValue));
		return cb_getHomeValue;
	}

	static IntPtr n_GetHomeValue(IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.IStatInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle(__this.HomeValue);
	}
#pragma warning restore 0169

	IntPtr id_getHomeValue;
	public unsafe global::Java.Lang.Object HomeValue
	{
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/interface[@name='StatInfo']/method[@name='getHomeValue' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "TypeConverter types are preserved via JNI type manager.")]
		get
		{
			// HomeValue follows the same lookup-then-call path as AwayValue.
			if (id_getHomeValue == IntPtr.Zero)
				id_getHomeValue = JNIEnv.GetMethodID(class_ref, "getHomeValue", "()Ljava/lang/Number;");
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(JNIEnv.CallObjectMethod(Handle, id_getHomeValue), JniHandleOwnership.TransferLocalRef);
		}
	}
}
