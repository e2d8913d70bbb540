/*
 * Wraps a Java IntStatInfo object built from two ints, a home value and an away value, and exposes
 * it both as its own type and as IStatInfo. The constructor and Copy pass the two ints straight
 * into a two-slot argument array, so no local references or keep-alive steps are needed. The typed
 * getters return java.lang.Integer objects. The explicit IStatInfo members forward to those
 * getters and return the same objects as Java.Lang.Object; their Register attributes tie them to
 * the Java-to-managed handlers in IStatInfoInvoker.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Syrelor.Velrevia.Domain.Models.Stats.Football;

// Metadata.xml XPath class reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='IntStatInfo']"
[global::Android.Runtime.Register("com/syrelor/velrevia/domain/models/stats/football/IntStatInfo", DoNotGenerateAcw = true)]
public sealed class IntStatInfo : global::Java.Lang.Object, global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.IStatInfo
{
	/// <summary>
	/// Member table for the Java IntStatInfo class; every call below finds its Java method here by
	/// the name-and-signature string.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers("com/syrelor/velrevia/domain/models/stats/football/IntStatInfo", typeof(IntStatInfo));

	/// <summary>
	/// Java class handle for IntStatInfo, read from _members.
	/// </summary>
	internal static new IntPtr class_ref
	{
		get
		{
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Points the base wrapper at IntStatInfo's member table.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "TypeConverter types are preserved via JNI type manager.")]
	[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers
	{
		get
		{
			return _members;
		}
	}

	/// <summary>
	/// ThresholdClass and ThresholdType tell the base wrapper which Java class and which managed
	/// type it stands for.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "TypeConverter types are preserved via JNI type manager.")]
	[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass
	{
		get
		{
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "TypeConverter types are preserved via JNI type manager.")]
	[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType
	{
		get
		{
			return _members.ManagedPeerType;
		}
	}

	/// <summary>
	/// Wraps an existing Java reference; transfer decides whether this wrapper owns it.
	/// </summary>
	internal IntStatInfo(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
	{
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='IntStatInfo']/constructor[@name='IntStatInfo' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
	[global::Android.Runtime.Register(".ctor", "(II)V", "")]
	public unsafe IntStatInfo(int homeValue, int awayValue) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A bound handle means a Java object already exists for this instance, so no second one is
		// made.
		if (((global::Java.Interop.IJavaPeerable)this).PeerReference.Handle != IntPtr.Zero)
			return;

		// Slot 0 holds homeValue and slot 1 holds awayValue, matching the (II)V signature; for new
		// IntStatInfo(3, 1), Java receives 3 and then 1.
		JniArgumentValue* __jargs = stackalloc JniArgumentValue[2];
		__jargs[0] = new JniArgumentValue(homeValue);
		__jargs[1] = new JniArgumentValue(awayValue);
		// StartCreateInstance, SetHandle and FinishCreateInstance must run in this order, with the
		// same signature and arguments.
		var __r = _members.InstanceMethods.StartCreateInstance("(II)V", this.GetType(), __jargs);
		SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance("(II)V", this, __jargs);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='IntStatInfo']/method[@name='getAwayValue' and count(parameter)=0]"
	public unsafe global::Java.Lang.Integer AwayValue
	{
		[global::Android.Runtime.Register("getAwayValue", "()Ljava/lang/Integer;", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "TypeConverter types are preserved via JNI type manager.")]
		get
		{
			const string __id = "getAwayValue.()Ljava/lang/Integer;";
			// getAwayValue is called virtually through InvokeAbstractObjectMethod, and the Integer
			// wrapper takes over the returned local reference.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='IntStatInfo']/method[@name='getHomeValue' and count(parameter)=0]"
	public unsafe global::Java.Lang.Integer HomeValue
	{
		[global::Android.Runtime.Register("getHomeValue", "()Ljava/lang/Integer;", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "TypeConverter types are preserved via JNI type manager.")]
		get
		{
			const string __id = "getHomeValue.()Ljava/lang/Integer;";
			// Same virtual call and wrapping as AwayValue, for getHomeValue.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='IntStatInfo']/method[@name='component1' and count(parameter)=0]"
	[global::Android.Runtime.Register("component1", "()I", "")]
	public unsafe int Component1()
	{
		const string __id = "component1.()I";
		// Calls Java component1 nonvirtually and returns the int unchanged; Component2 does the
		// same for component2.
		return _members.InstanceMethods.InvokeNonvirtualInt32Method(__id, this, null);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='IntStatInfo']/method[@name='component2' and count(parameter)=0]"
	[global::Android.Runtime.Register("component2", "()I", "")]
	public unsafe int Component2()
	{
		const string __id = "component2.()I";
		return _members.InstanceMethods.InvokeNonvirtualInt32Method(__id, this, null);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='IntStatInfo']/method[@name='copy' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
	[global::Android.Runtime.Register("copy", "(II)Lcom/syrelor/velrevia/domain/models/stats/football/IntStatInfo;", "")]
	public unsafe global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.IntStatInfo Copy(int homeValue, int awayValue)
	{
		const string __id = "copy.(II)Lcom/syrelor/velrevia/domain/models/stats/football/IntStatInfo;";
		// Passes the two ints in the same order as the constructor, but calls the Java copy method
		// on this object and wraps the IntStatInfo it returns. This instance stays bound to its
		// own Java object.
		JniArgumentValue* __jargs = stackalloc JniArgumentValue[2];
		__jargs[0] = new JniArgumentValue(homeValue);
		__jargs[1] = new JniArgumentValue(awayValue);
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __jargs);
		return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.IntStatInfo>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	/// <summary>
	/// Explicit implementation: IStatInfo callers get the Integer from AwayValue typed as
	/// Java.Lang.Object. The Register attribute uses the interface's Number-returning signature and
	/// points Java callers of getAwayValue at the handler getter in IStatInfoInvoker.
	/// </summary>
	global::Java.Lang.Object global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.IStatInfo.AwayValue
	{
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/interface[@name='StatInfo']/method[@name='getAwayValue' and count(parameter)=0]"
		[global::Android.Runtime.Register("getAwayValue", "()Ljava/lang/Number;", "GetGetAwayValueHandler:Com.Syrelor.Velrevia.Domain.Models.Stats.Football.IStatInfoInvoker, VelreVia.Shared.Bindings")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "TypeConverter types are preserved via JNI type manager.")]
		get { return AwayValue; }
	}

	/// <summary>
	/// Same forwarding for HomeValue and getHomeValue.
	/// </summary>
	global::Java.Lang.Object global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.IStatInfo.HomeValue
	{
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/interface[@name='StatInfo']/method[@name='getHomeValue' and count(parameter)=0]"
		[global::Android.Runtime.Register("getHomeValue", "()Ljava/lang/Number;", "GetGetHomeValueHandler:Com.Syrelor.Velrevia.Domain.Models.Stats.Football.IStatInfoInvoker, VelreVia.Shared.Bindings")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "TypeConverter types are preserved via JNI type manager.")]
		get { return HomeValue; }
	}
}
