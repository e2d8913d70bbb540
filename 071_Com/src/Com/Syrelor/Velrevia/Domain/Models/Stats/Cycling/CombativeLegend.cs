/*
 * Wraps a Java CombativeLegend object, which extends the bound GroupLegend, so managed code can
 * build one from four strings and read them back. The public constructor turns each argument into
 * a temporary Java string, creates the Java instance through the shared _members table and then
 * deletes those temporary references. Each getter calls the matching Java getter through the same
 * table and converts the Java string it returns into a managed string. The internal constructor
 * adopts a Java object that already exists instead of creating a new one.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Syrelor.Velrevia.Domain.Models.Stats.Cycling {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.cycling']/class[@name='CombativeLegend']"
	[global::Android.Runtime.Register ("com/syrelor/velrevia/domain/models/stats/cycling/CombativeLegend", DoNotGenerateAcw=true)]
	public sealed class CombativeLegend : global::Com.Syrelor.Velrevia.Domain.Models.Stats.Cycling.GroupLegend {
		/// <summary>
		/// Handle of the Java class, read from the member table; the new modifier hides the
		/// class_ref of the base binding.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the static member table to the Java.Interop base class, which resolves this type's
		/// Java class and methods through it.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the runtime the Java class and managed type this
		/// wrapper is bound to, which it compares with the object's actual type.
		/// </summary>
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
		/// Wraps an existing Java reference: the handle and its ownership mode go straight to the
		/// base class, and no Java constructor runs.
		/// </summary>
		internal CombativeLegend (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.cycling']/class[@name='CombativeLegend']/constructor[@name='CombativeLegend' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe CombativeLegend (string? stage, string? bib, string? team, string? km) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call leaves Handle at zero unless a Java peer is already attached. If one
			// is attached, creating another Java object here would leave it unused, so the
			// constructor stops.
			if (Handle != IntPtr.Zero)
				return;

			// Each call creates a local JNI reference to a new Java string. A null argument gives
			// IntPtr.Zero, which Java receives as null.
			global::System.IntPtr native_stage = JNIEnv.NewString (stage);
			global::System.IntPtr native_bib = JNIEnv.NewString (bib);
			global::System.IntPtr native_team = JNIEnv.NewString (team);
			global::System.IntPtr native_km = JNIEnv.NewString (km);
			try {
				// Slots follow the JNI signature order: stage, bib, team, km. Because all four are
				// String, swapping two slots would compile and run but give Java the wrong values.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_stage);
				__args [1] = new JniArgumentValue (native_bib);
				__args [2] = new JniArgumentValue (native_team);
				__args [3] = new JniArgumentValue (native_km);
				// Start and Finish must run in this order, with SetHandle between them, so the
				// Java object is bound to this wrapper before construction completes.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this.GetType (), __args);
				// TransferLocalRef makes the wrapper own the new local reference and release it.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// This block runs even if construction throws, so none of the four temporary
				// string references leaks.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_stage);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_bib);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_team);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_km);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.cycling']/class[@name='CombativeLegend']/method[@name='getBib' and count(parameter)=0]"
		public unsafe string? Bib {
			[global::Android.Runtime.Register ("getBib", "()Ljava/lang/String;", "")]
			get {
				// The id has the form name.signature and must match the Java method exactly, or
				// the lookup fails when the getter is first called.
				const string __id = "getBib.()Ljava/lang/String;";
				// The call is nonvirtual; the class is sealed, so no managed override can exist.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetString converts the returned reference and releases it. A null Java string
				// becomes null.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.cycling']/class[@name='CombativeLegend']/method[@name='getKm' and count(parameter)=0]"
		public unsafe string? Km {
			[global::Android.Runtime.Register ("getKm", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getKm.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.cycling']/class[@name='CombativeLegend']/method[@name='getStage' and count(parameter)=0]"
		public unsafe string? Stage {
			[global::Android.Runtime.Register ("getStage", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getStage.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.cycling']/class[@name='CombativeLegend']/method[@name='getTeam' and count(parameter)=0]"
		public unsafe string? Team {
			[global::Android.Runtime.Register ("getTeam", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getTeam.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Static table holding the Java class name and the managed type. It caches the method
		/// lookups, keyed by the id strings, that every member above uses.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/domain/models/stats/cycling/CombativeLegend", typeof (CombativeLegend));
	}
}
#pragma warning restore 1591
