/*
 * Exposes the Java class korlibs/time/KlockLocale and its nested Companion, English and
 * English.Companion classes to .NET through JNI, so managed code can read locale data such as day
 * and month names, the first day of the week and date format patterns. Every managed call goes
 * through a per-class static JniPeerMembers table, which finds the Java method by a
 * name-and-signature string, passes arguments as JniArgumentValue pointers and wraps the returned
 * local reference in a managed object or string. The opposite direction runs through the paired
 * static handler and n_ callback methods. When Java calls an overridable method on an object with
 * a managed subclass, the cached delegate converts the JNI arguments, calls the managed override
 * and converts the result back to a JNI handle. Abstract members have only that callback side, so
 * a managed subclass must supply them, as English does by forwarding to its own Java
 * implementation.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;
using System.Text;
namespace Korlibs.Time {
	// Metadata.xml XPath class reference: path="/api/package[@name='korlibs/time']/class[@name='KlockLocale']"
	[global::Android.Runtime.Register ("korlibs/time/KlockLocale", DoNotGenerateAcw=true)]
	public abstract partial class KlockLocale : global::Java.Lang.Object {
		/// <summary>
		/// Binds this wrapper to korlibs/time/KlockLocale. Each instance call below finds its Java
		/// method through this table by the name-and-signature string it passes. A string that does
		/// not match the Java class exactly fails only when that particular call runs, not when the
		/// class loads.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("korlibs/time/KlockLocale", typeof (KlockLocale));

		/// <summary>
		/// Hides the base class_ref with this class's own JNI class handle, so a request for
		/// KlockLocale's class gets korlibs/time/KlockLocale rather than java/lang/Object.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the Java.Lang.Object base the same table as _members, so the base's own JNI work
		/// resolves against KlockLocale's class. The attributes keep this member out of debugger
		/// views and editor completion.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base which Java class and managed type this
		/// wrapper layer corresponds to. Both are read from _members, so they always agree with the
		/// registration string above.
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
		/// Wraps an existing Java reference instead of creating a new Java object; transfer decides
		/// whether this wrapper takes over that reference. It is used when a Java reference needs a
		/// managed wrapper.
		/// </summary>
		protected KlockLocale (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java KlockLocale through its no-argument constructor and attaches this
		/// wrapper to it. The base call passes IntPtr.Zero, so no Java object exists until the
		/// steps below run.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe KlockLocale () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java side created this object first and only
			// the managed link was needed. Creating a second Java instance here would leave one of
			// the two without a partner.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";

			// Passing GetType() rather than typeof(KlockLocale) lets a managed subclass get an
			// instance of its own matching Java class, so Java calls on that object can reach the
			// managed overrides.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// The wrapper takes ownership of the returned local reference. The handle must be set
			// before FinishCreateInstance, which needs this to be bound.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes the construction that StartCreateInstance began. It must use the same
			// "()V" signature, or the two steps would disagree about which Java constructor
			// applies.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Caches the delegate that lets Java reach a managed DaysOfWeek override. The handler
		/// below fills it on first use, and every instance shares it because the field is static.
		/// </summary>
		static Delegate? cb_getDaysOfWeek;
#pragma warning disable 0169
		/// <summary>
		/// This is the connector that DaysOfWeek's Register attribute names. No C# code calls it;
		/// it is reached only through that name when the Java method is bound to managed code.
		/// </summary>
		static Delegate GetGetDaysOfWeekHandler ()
		{
			// Lazy creation without a lock. Two threads racing here can each build a delegate, and
			// the last write is kept; both wrap the same static callback, so either result serves.
			if (cb_getDaysOfWeek == null)
				cb_getDaysOfWeek = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDaysOfWeek);
			return cb_getDaysOfWeek;
		}

		/// <summary>
		/// Java runs this callback for getDaysOfWeek on a managed subclass. It finds the managed
		/// peer for native__this without taking ownership of Java's reference, reads the override,
		/// and turns the list into a new local reference that Java receives as a java.util.List.
		/// </summary>
		static IntPtr n_GetDaysOfWeek (IntPtr jnienv, IntPtr native__this)
		{
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Korlibs.Time.KlockLocale> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.DaysOfWeek);
		}
#pragma warning restore 0169

		/// <summary>
		/// This member is not virtual in C# and is fetched with a nonvirtual call. It therefore
		/// always runs KlockLocale's own Java getDaysOfWeekComparator, even on subclasses, and
		/// wraps the result as an IComparator.
		/// </summary>
		public unsafe global::Java.Util.IComparator DaysOfWeekComparator {
			// Metadata.xml XPath method reference: path="/api/package[@name='korlibs/time']/class[@name='KlockLocale']/method[@name='getDaysOfWeekComparator' and count(parameter)=0]"
			[Register ("getDaysOfWeekComparator", "()Ljava/util/Comparator;", "")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getDaysOfWeekComparator.()Ljava/util/Comparator;", this, null);
					// TransferLocalRef makes GetObject own and release the returned local
					// reference, so no DeleteLocalRef call is needed in this getter.
					return global::Java.Lang.Object.GetObject<global::Java.Util.IComparator> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		/// <summary>
		/// Uses the same cache-and-connector pair as DaysOfWeek, here serving the virtual
		/// DaysOfWeekShort defined below.
		/// </summary>
		static Delegate? cb_getDaysOfWeekShort;
#pragma warning disable 0169
		static Delegate GetGetDaysOfWeekShortHandler ()
		{
			if (cb_getDaysOfWeekShort == null)
				cb_getDaysOfWeekShort = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDaysOfWeekShort);
			return cb_getDaysOfWeekShort;
		}

		static IntPtr n_GetDaysOfWeekShort (IntPtr jnienv, IntPtr native__this)
		{
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Korlibs.Time.KlockLocale> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.DaysOfWeekShort);
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract, so C# has no Java call here. Each managed subclass supplies the list itself,
		/// and Java reaches that override through GetGetDaysOfWeekHandler.
		/// </summary>
		public abstract global::System.Collections.Generic.IList<string?>? DaysOfWeek { [Register ("getDaysOfWeek", "()Ljava/util/List;", "GetGetDaysOfWeekHandler")] get; }

		public virtual unsafe global::System.Collections.Generic.IList<string?>? DaysOfWeekShort {
			// Metadata.xml XPath method reference: path="/api/package[@name='korlibs/time']/class[@name='KlockLocale']/method[@name='getDaysOfWeekShort' and count(parameter)=0]"
			[Register ("getDaysOfWeekShort", "()Ljava/util/List;", "GetGetDaysOfWeekShortHandler")]
			get {
				try {
					// A virtual call, so a Java-side override of getDaysOfWeekShort decides the
					// value. A managed override replaces this getter entirely and never reaches
					// this line.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getDaysOfWeekShort.()Ljava/util/List;", this, null);
					// FromJniHandle takes over the returned reference and exposes the Java list as
					// an IList<string?>.
					return global::Android.Runtime.JavaList<string?>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cache and connector for FirstDayOfWeek. Its callback hands Java a local reference to
		/// whatever DayOfWeek object the managed override returns.
		/// </summary>
		static Delegate? cb_getFirstDayOfWeek;
#pragma warning disable 0169
		static Delegate GetGetFirstDayOfWeekHandler ()
		{
			if (cb_getFirstDayOfWeek == null)
				cb_getFirstDayOfWeek = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFirstDayOfWeek);
			return cb_getFirstDayOfWeek;
		}

		static IntPtr n_GetFirstDayOfWeek (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Korlibs.Time.KlockLocale> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.FirstDayOfWeek);
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract like DaysOfWeek. The DayOfWeek it returns is itself a Java-backed object, so
		/// n_GetFirstDayOfWeek can pass it back to Java by handle.
		/// </summary>
		public abstract global::Korlibs.Time.DayOfWeek FirstDayOfWeek { [Register ("getFirstDayOfWeek", "()Lkorlibs/time/DayOfWeek;", "GetGetFirstDayOfWeekHandler")] get; }

		/// <summary>
		/// The eight format properties, from FormatDateFull down to FormatTimeShort, all follow one
		/// pattern. Each has a cached delegate, a callback that gives Java the managed override's
		/// PatternDateFormat, and a virtual getter that asks Java and wraps the result.
		/// </summary>
		static Delegate? cb_getFormatDateFull;
#pragma warning disable 0169
		static Delegate GetGetFormatDateFullHandler ()
		{
			if (cb_getFormatDateFull == null)
				cb_getFormatDateFull = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFormatDateFull);
			return cb_getFormatDateFull;
		}

		/// <summary>
		/// JNIEnv.ToLocalJniHandle gives Java a fresh local reference, so the managed
		/// PatternDateFormat keeps its own handle untouched.
		/// </summary>
		static IntPtr n_GetFormatDateFull (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Korlibs.Time.KlockLocale> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.FormatDateFull);
		}
#pragma warning restore 0169

		public virtual unsafe global::Korlibs.Time.PatternDateFormat FormatDateFull {
			// Metadata.xml XPath method reference: path="/api/package[@name='korlibs/time']/class[@name='KlockLocale']/method[@name='getFormatDateFull' and count(parameter)=0]"
			[Register ("getFormatDateFull", "()Lkorlibs/time/PatternDateFormat;", "GetGetFormatDateFullHandler")]
			get {
				try {
					// Nothing is cached in C#, so every read crosses JNI and returns a wrapper for
					// whatever Java's getFormatDateFull returns at that moment.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getFormatDateFull.()Lkorlibs/time/PatternDateFormat;", this, null);
					return global::Java.Lang.Object.GetObject<global::Korlibs.Time.PatternDateFormat> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		static Delegate? cb_getFormatDateLong;
#pragma warning disable 0169
		static Delegate GetGetFormatDateLongHandler ()
		{
			if (cb_getFormatDateLong == null)
				cb_getFormatDateLong = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFormatDateLong);
			return cb_getFormatDateLong;
		}

		static IntPtr n_GetFormatDateLong (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Korlibs.Time.KlockLocale> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.FormatDateLong);
		}
#pragma warning restore 0169

		public virtual unsafe global::Korlibs.Time.PatternDateFormat FormatDateLong {
			// Metadata.xml XPath method reference: path="/api/package[@name='korlibs/time']/class[@name='KlockLocale']/method[@name='getFormatDateLong' and count(parameter)=0]"
			[Register ("getFormatDateLong", "()Lkorlibs/time/PatternDateFormat;", "GetGetFormatDateLongHandler")]
			get {
				try {
					// Same lookup as FormatDateFull, but for the Long getter. The name and
					// signature string must match the Java method exactly.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getFormatDateLong.()Lkorlibs/time/PatternDateFormat;", this, null);
					return global::Java.Lang.Object.GetObject<global::Korlibs.Time.PatternDateFormat> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		static Delegate? cb_getFormatDateMedium;
#pragma warning disable 0169
		static Delegate GetGetFormatDateMediumHandler ()
		{
			if (cb_getFormatDateMedium == null)
				cb_getFormatDateMedium = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFormatDateMedium);
			return cb_getFormatDateMedium;
		}

		static IntPtr n_GetFormatDateMedium (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Korlibs.Time.KlockLocale> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.FormatDateMedium);
		}
#pragma warning restore 0169

		public virtual unsafe global::Korlibs.Time.PatternDateFormat FormatDateMedium {
			// Metadata.xml XPath method reference: path="/api/package[@name='korlibs/time']/class[@name='KlockLocale']/method[@name='getFormatDateMedium' and count(parameter)=0]"
			[Register ("getFormatDateMedium", "()Lkorlibs/time/PatternDateFormat;", "GetGetFormatDateMediumHandler")]
			get {
				try {
					// The Medium date getter goes through the same virtual JNI path. A Java
					// subclass override of getFormatDateMedium is what C# receives.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getFormatDateMedium.()Lkorlibs/time/PatternDateFormat;", this, null);
					return global::Java.Lang.Object.GetObject<global::Korlibs.Time.PatternDateFormat> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		static Delegate? cb_getFormatDateShort;
#pragma warning disable 0169
		static Delegate GetGetFormatDateShortHandler ()
		{
			if (cb_getFormatDateShort == null)
				cb_getFormatDateShort = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFormatDateShort);
			return cb_getFormatDateShort;
		}

		static IntPtr n_GetFormatDateShort (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Korlibs.Time.KlockLocale> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.FormatDateShort);
		}
#pragma warning restore 0169

		public virtual unsafe global::Korlibs.Time.PatternDateFormat FormatDateShort {
			// Metadata.xml XPath method reference: path="/api/package[@name='korlibs/time']/class[@name='KlockLocale']/method[@name='getFormatDateShort' and count(parameter)=0]"
			[Register ("getFormatDateShort", "()Lkorlibs/time/PatternDateFormat;", "GetGetFormatDateShortHandler")]
			get {
				try {
					// The Short date getter uses the same path. A managed override skips this
					// body, and the Java call is never made.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getFormatDateShort.()Lkorlibs/time/PatternDateFormat;", this, null);
					return global::Java.Lang.Object.GetObject<global::Korlibs.Time.PatternDateFormat> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		static Delegate? cb_getFormatDateTimeMedium;
#pragma warning disable 0169
		static Delegate GetGetFormatDateTimeMediumHandler ()
		{
			if (cb_getFormatDateTimeMedium == null)
				cb_getFormatDateTimeMedium = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFormatDateTimeMedium);
			return cb_getFormatDateTimeMedium;
		}

		static IntPtr n_GetFormatDateTimeMedium (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Korlibs.Time.KlockLocale> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.FormatDateTimeMedium);
		}
#pragma warning restore 0169

		public virtual unsafe global::Korlibs.Time.PatternDateFormat FormatDateTimeMedium {
			// Metadata.xml XPath method reference: path="/api/package[@name='korlibs/time']/class[@name='KlockLocale']/method[@name='getFormatDateTimeMedium' and count(parameter)=0]"
			[Register ("getFormatDateTimeMedium", "()Lkorlibs/time/PatternDateFormat;", "GetGetFormatDateTimeMediumHandler")]
			get {
				try {
					// This getter combines date and time at medium length. It is read through the
					// same virtual call and wrapped without caching.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getFormatDateTimeMedium.()Lkorlibs/time/PatternDateFormat;", this, null);
					return global::Java.Lang.Object.GetObject<global::Korlibs.Time.PatternDateFormat> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		static Delegate? cb_getFormatDateTimeShort;
#pragma warning disable 0169
		static Delegate GetGetFormatDateTimeShortHandler ()
		{
			if (cb_getFormatDateTimeShort == null)
				cb_getFormatDateTimeShort = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFormatDateTimeShort);
			return cb_getFormatDateTimeShort;
		}

		static IntPtr n_GetFormatDateTimeShort (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Korlibs.Time.KlockLocale> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.FormatDateTimeShort);
		}
#pragma warning restore 0169

		public virtual unsafe global::Korlibs.Time.PatternDateFormat FormatDateTimeShort {
			// Metadata.xml XPath method reference: path="/api/package[@name='korlibs/time']/class[@name='KlockLocale']/method[@name='getFormatDateTimeShort' and count(parameter)=0]"
			[Register ("getFormatDateTimeShort", "()Lkorlibs/time/PatternDateFormat;", "GetGetFormatDateTimeShortHandler")]
			get {
				try {
					// The short date-and-time getter works the same way. Each read allocates a new
					// local reference, which the wrapper then owns.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getFormatDateTimeShort.()Lkorlibs/time/PatternDateFormat;", this, null);
					return global::Java.Lang.Object.GetObject<global::Korlibs.Time.PatternDateFormat> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		static Delegate? cb_getFormatTimeMedium;
#pragma warning disable 0169
		static Delegate GetGetFormatTimeMediumHandler ()
		{
			if (cb_getFormatTimeMedium == null)
				cb_getFormatTimeMedium = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFormatTimeMedium);
			return cb_getFormatTimeMedium;
		}

		static IntPtr n_GetFormatTimeMedium (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Korlibs.Time.KlockLocale> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.FormatTimeMedium);
		}
#pragma warning restore 0169

		public virtual unsafe global::Korlibs.Time.PatternDateFormat FormatTimeMedium {
			// Metadata.xml XPath method reference: path="/api/package[@name='korlibs/time']/class[@name='KlockLocale']/method[@name='getFormatTimeMedium' and count(parameter)=0]"
			[Register ("getFormatTimeMedium", "()Lkorlibs/time/PatternDateFormat;", "GetGetFormatTimeMediumHandler")]
			get {
				try {
					// The medium time getter also uses a virtual call, so a Java override of
					// getFormatTimeMedium is honoured.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getFormatTimeMedium.()Lkorlibs/time/PatternDateFormat;", this, null);
					return global::Java.Lang.Object.GetObject<global::Korlibs.Time.PatternDateFormat> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		static Delegate? cb_getFormatTimeShort;
#pragma warning disable 0169
		static Delegate GetGetFormatTimeShortHandler ()
		{
			if (cb_getFormatTimeShort == null)
				cb_getFormatTimeShort = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFormatTimeShort);
			return cb_getFormatTimeShort;
		}

		static IntPtr n_GetFormatTimeShort (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Korlibs.Time.KlockLocale> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.FormatTimeShort);
		}
#pragma warning restore 0169

		public virtual unsafe global::Korlibs.Time.PatternDateFormat FormatTimeShort {
			// Metadata.xml XPath method reference: path="/api/package[@name='korlibs/time']/class[@name='KlockLocale']/method[@name='getFormatTimeShort' and count(parameter)=0]"
			[Register ("getFormatTimeShort", "()Lkorlibs/time/PatternDateFormat;", "GetGetFormatTimeShortHandler")]
			get {
				try {
					// This is the last of the eight format getters, and it follows the same path
					// of virtual call, wrap and transfer ownership.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getFormatTimeShort.()Lkorlibs/time/PatternDateFormat;", this, null);
					return global::Java.Lang.Object.GetObject<global::Korlibs.Time.PatternDateFormat> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cache and connector for H12Marker, a list of strings that is marshalled the same way as
		/// DaysOfWeek.
		/// </summary>
		static Delegate? cb_getH12Marker;
#pragma warning disable 0169
		static Delegate GetGetH12MarkerHandler ()
		{
			if (cb_getH12Marker == null)
				cb_getH12Marker = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetH12Marker);
			return cb_getH12Marker;
		}

		static IntPtr n_GetH12Marker (IntPtr jnienv, IntPtr native__this)
		{
			// JavaList<string>.ToLocalJniHandle builds a Java list reference from the managed
			// override's list and hands it to the Java caller.
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Korlibs.Time.KlockLocale> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.H12Marker);
		}
#pragma warning restore 0169

		public virtual unsafe global::System.Collections.Generic.IList<string?>? H12Marker {
			// Metadata.xml XPath method reference: path="/api/package[@name='korlibs/time']/class[@name='KlockLocale']/method[@name='getH12Marker' and count(parameter)=0]"
			[Register ("getH12Marker", "()Ljava/util/List;", "GetGetH12MarkerHandler")]
			get {
				try {
					// Unlike the abstract DaysOfWeek, this member is virtual and backed by Java's
					// getH12Marker, so a subclass may leave it as it is.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getH12Marker.()Ljava/util/List;", this, null);
					return global::Android.Runtime.JavaList<string?>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cache and connector for ISO639_1, the only abstract member here that returns a plain
		/// string rather than a list or an object.
		/// </summary>
		static Delegate? cb_getISO639_1;
#pragma warning disable 0169
		static Delegate GetGetISO639_1Handler ()
		{
			if (cb_getISO639_1 == null)
				cb_getISO639_1 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetISO639_1);
			return cb_getISO639_1;
		}

		static IntPtr n_GetISO639_1 (IntPtr jnienv, IntPtr native__this)
		{
			// JNIEnv.NewString copies the managed override's string into a new Java String local
			// reference, which Java receives as the return value.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Korlibs.Time.KlockLocale> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ISO639_1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract and declared non-nullable, so a managed subclass must provide this value. The
		/// callback above converts it for Java.
		/// </summary>
		public abstract string ISO639_1 { [Register ("getISO639_1", "()Ljava/lang/String;", "GetGetISO639_1Handler")] get; }

		/// <summary>
		/// The Months and MonthsShort handlers sit together before their properties. The pair
		/// mirrors DaysOfWeek and DaysOfWeekShort: the full names are abstract and the short form
		/// is virtual.
		/// </summary>
		static Delegate? cb_getMonths;
#pragma warning disable 0169
		static Delegate GetGetMonthsHandler ()
		{
			if (cb_getMonths == null)
				cb_getMonths = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMonths);
			return cb_getMonths;
		}

		static IntPtr n_GetMonths (IntPtr jnienv, IntPtr native__this)
		{
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Korlibs.Time.KlockLocale> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Months);
		}
#pragma warning restore 0169

		static Delegate? cb_getMonthsShort;
#pragma warning disable 0169
		static Delegate GetGetMonthsShortHandler ()
		{
			if (cb_getMonthsShort == null)
				cb_getMonthsShort = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMonthsShort);
			return cb_getMonthsShort;
		}

		static IntPtr n_GetMonthsShort (IntPtr jnienv, IntPtr native__this)
		{
			// Uses the same list conversion as the DaysOfWeek callback, applied to the MonthsShort
			// override.
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Korlibs.Time.KlockLocale> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.MonthsShort);
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract month-name list. Managed subclasses supply it, and Java reaches it through
		/// GetGetMonthsHandler.
		/// </summary>
		public abstract global::System.Collections.Generic.IList<string?>? Months { [Register ("getMonths", "()Ljava/util/List;", "GetGetMonthsHandler")] get; }

		public virtual unsafe global::System.Collections.Generic.IList<string?>? MonthsShort {
			// Metadata.xml XPath method reference: path="/api/package[@name='korlibs/time']/class[@name='KlockLocale']/method[@name='getMonthsShort' and count(parameter)=0]"
			[Register ("getMonthsShort", "()Ljava/util/List;", "GetGetMonthsShortHandler")]
			get {
				try {
					// Falls back to Java's getMonthsShort when no C# override exists. The list is
					// wrapped over the returned reference.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getMonthsShort.()Ljava/util/List;", this, null);
					return global::Android.Runtime.JavaList<string?>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for GetDayByOrdinal. The cache field it reads is declared after it; that order
		/// does not matter, because a static field starts as null and is set here on first use.
		/// </summary>
		static Delegate GetGetDayByOrdinal_Ljava_lang_String_Handler ()
		{
			if (cb_getDayByOrdinal_Ljava_lang_String_ == null)
				cb_getDayByOrdinal_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_GetDayByOrdinal_Ljava_lang_String_);
			return cb_getDayByOrdinal_Ljava_lang_String_;
		}

		/// <summary>
		/// Java calls this for getDayByOrdinal on a managed subclass. It converts the Java string
		/// argument without taking ownership of Java's reference, runs the override, and returns
		/// its int unchanged.
		/// </summary>
		static int n_GetDayByOrdinal_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_ordinal)
		{
			global::Korlibs.Time.KlockLocale __this = global::Java.Lang.Object.GetObject<global::Korlibs.Time.KlockLocale> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? ordinal = JNIEnv.GetString (native_ordinal, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.GetDayByOrdinal (ordinal);
			return __ret;
		}
#pragma warning restore 0169

		static Delegate? cb_getDayByOrdinal_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs/time']/class[@name='KlockLocale']/method[@name='getDayByOrdinal' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getDayByOrdinal", "(Ljava/lang/String;)I", "GetGetDayByOrdinal_Ljava_lang_String_Handler")]
		public virtual unsafe int GetDayByOrdinal (string? ordinal)
		{
			// Makes a Java String local reference for the argument. The wrapper does not own this
			// reference, so the finally block below has to free it.
			IntPtr native_ordinal = JNIEnv.NewString (ordinal);
			try {
				// stackalloc keeps the one-element argument array off the heap; it lives only for
				// the duration of this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_ordinal);
				// A virtual call that returns a Java int directly, so no reference needs wrapping
				// or releasing.
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getDayByOrdinal.(Ljava/lang/String;)I", this, __args);
				return __rm;
			} finally {
				// Runs even when Java throws, so repeated calls cannot build up local references
				// in the current JNI frame.
				JNIEnv.DeleteLocalRef (native_ordinal);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for GetOrdinalByDay, whose Java method takes an int and a KlockLocaleContext
		/// and returns a String.
		/// </summary>
		static Delegate GetGetOrdinalByDay_ILkorlibs_time_KlockLocaleContext_Handler ()
		{
			if (cb_getOrdinalByDay_ILkorlibs_time_KlockLocaleContext_ == null)
				cb_getOrdinalByDay_ILkorlibs_time_KlockLocaleContext_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_GetOrdinalByDay_ILkorlibs_time_KlockLocaleContext_);
			return cb_getOrdinalByDay_ILkorlibs_time_KlockLocaleContext_;
		}

		static IntPtr n_GetOrdinalByDay_ILkorlibs_time_KlockLocaleContext_ (IntPtr jnienv, IntPtr native__this, int day, IntPtr native_context)
		{
			global::Korlibs.Time.KlockLocale __this = global::Java.Lang.Object.GetObject<global::Korlibs.Time.KlockLocale> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Declared nullable, so a null context from Java reaches the override as null. The
			// wrapper is looked up without taking Java's reference.
			global::Korlibs.Time.KlockLocaleContext? context = global::Java.Lang.Object.GetObject<global::Korlibs.Time.KlockLocaleContext> (native_context, JniHandleOwnership.DoNotTransfer);
			string? __ret = __this.GetOrdinalByDay (day, context);
			// Turns the override's string into a new Java String local reference, which Java
			// receives as the method's return value.
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		static Delegate? cb_getOrdinalByDay_ILkorlibs_time_KlockLocaleContext_;

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs/time']/class[@name='KlockLocale']/method[@name='getOrdinalByDay' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='korlibs.time.KlockLocaleContext']]"
		[Register ("getOrdinalByDay", "(ILkorlibs/time/KlockLocaleContext;)Ljava/lang/String;", "GetGetOrdinalByDay_ILkorlibs_time_KlockLocaleContext_Handler")]
		public virtual unsafe string? GetOrdinalByDay (int day, global::Korlibs.Time.KlockLocaleContext? context)
		{
			try {
				// Two slots hold the arguments: the day as a Java int and the context as its
				// handle.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (day);
				// A null context is sent to Java as a null reference rather than failing in C#.
				__args [1] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getOrdinalByDay.(ILkorlibs/time/KlockLocaleContext;)Ljava/lang/String;", this, __args);
				// GetString takes over the returned local reference, converts it and releases it.
				// The result may be null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the context wrapper reachable until Java returns, so its handle cannot be
				// released while the call is still running.
				GC.KeepAlive (context);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for GetOrdinals, a method with no arguments that returns a Java String array.
		/// </summary>
		static Delegate GetGetOrdinalsHandler ()
		{
			if (cb_getOrdinals == null)
				cb_getOrdinals = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOrdinals);
			return cb_getOrdinals;
		}

		static IntPtr n_GetOrdinals (IntPtr jnienv, IntPtr native__this)
		{
			// JNIEnv.NewArray builds a Java String[] from the managed override's array and hands
			// it to the Java caller.
			return JNIEnv.NewArray (global::Java.Lang.Object.GetObject<global::Korlibs.Time.KlockLocale> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetOrdinals ());
		}
#pragma warning restore 0169

		static Delegate? cb_getOrdinals;

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs/time']/class[@name='KlockLocale']/method[@name='getOrdinals' and count(parameter)=0]"
		[Register ("getOrdinals", "()[Ljava/lang/String;", "GetGetOrdinalsHandler")]
		public virtual unsafe string [] GetOrdinals ()
		{
			// A virtual call with no arguments, so there is nothing to free and no try block is
			// needed.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getOrdinals.()[Ljava/lang/String;", this, null);
			// GetArray copies the Java String[] into a managed string[] and takes over the
			// returned reference. The cast is needed because GetArray is typed as returning Array.
			return (string[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string))!;
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for IntToString, which Java calls with a single int.
		/// </summary>
		static Delegate GetIntToString_IHandler ()
		{
			if (cb_intToString_I == null)
				cb_intToString_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_IntToString_I);
			return cb_intToString_I;
		}

		/// <summary>
		/// The callback passes Java's int straight through; only the returned string needs
		/// converting into a Java reference.
		/// </summary>
		static IntPtr n_IntToString_I (IntPtr jnienv, IntPtr native__this, int value)
		{
			global::Korlibs.Time.KlockLocale __this = global::Java.Lang.Object.GetObject<global::Korlibs.Time.KlockLocale> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? __ret = __this.IntToString (value);
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		static Delegate? cb_intToString_I;

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs/time']/class[@name='KlockLocale']/method[@name='intToString' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("intToString", "(I)Ljava/lang/String;", "GetIntToString_IHandler")]
		public virtual unsafe string? IntToString (int value)
		{
			// A primitive argument holds no reference, so unlike GetDayByOrdinal this method needs
			// no cleanup and no try/finally.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			// For example, IntToString(3) puts 3 into the single slot as a Java int and returns
			// Java's intToString result converted to a managed string.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("intToString.(I)Ljava/lang/String;", this, __args);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for IsWeekend, whose Java method takes a DayOfWeek and returns a boolean.
		/// </summary>
		static Delegate GetIsWeekend_Lkorlibs_time_DayOfWeek_Handler ()
		{
			if (cb_isWeekend_Lkorlibs_time_DayOfWeek_ == null)
				cb_isWeekend_Lkorlibs_time_DayOfWeek_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_IsWeekend_Lkorlibs_time_DayOfWeek_);
			return cb_isWeekend_Lkorlibs_time_DayOfWeek_;
		}

		static bool n_IsWeekend_Lkorlibs_time_DayOfWeek_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dayOfWeek)
		{
			global::Korlibs.Time.KlockLocale __this = global::Java.Lang.Object.GetObject<global::Korlibs.Time.KlockLocale> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Looks up the Java DayOfWeek handle as a managed DayOfWeek without taking ownership.
			// The declared type allows a null from Java.
			global::Korlibs.Time.DayOfWeek? dayOfWeek = global::Java.Lang.Object.GetObject<global::Korlibs.Time.DayOfWeek> (native_dayOfWeek, JniHandleOwnership.DoNotTransfer);
			// The override's bool is returned to Java directly, with no conversion step.
			bool __ret = __this.IsWeekend (dayOfWeek);
			return __ret;
		}
#pragma warning restore 0169

		static Delegate? cb_isWeekend_Lkorlibs_time_DayOfWeek_;

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs/time']/class[@name='KlockLocale']/method[@name='isWeekend' and count(parameter)=1 and parameter[1][@type='korlibs.time.DayOfWeek']]"
		[Register ("isWeekend", "(Lkorlibs/time/DayOfWeek;)Z", "GetIsWeekend_Lkorlibs_time_DayOfWeek_Handler")]
		public virtual unsafe bool IsWeekend (global::Korlibs.Time.DayOfWeek? dayOfWeek)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null dayOfWeek is passed to Java as a null reference.
				__args [0] = new JniArgumentValue (dayOfWeek == null ? IntPtr.Zero : ((global::Java.Lang.Object) dayOfWeek).Handle);
				// InvokeVirtualBooleanMethod returns the Java boolean as a C# bool, so no handle
				// is involved.
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isWeekend.(Lkorlibs/time/DayOfWeek;)Z", this, __args);
				return __rm;
			} finally {
				// Keeps the dayOfWeek wrapper alive until Java has finished with its handle.
				GC.KeepAlive (dayOfWeek);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs/time']/class[@name='KlockLocale']/method[@name='localizedDayOfWeek' and count(parameter)=1 and parameter[1][@type='korlibs.time.DayOfWeek']]"
		[Register ("localizedDayOfWeek", "(Lkorlibs/time/DayOfWeek;)Lkorlibs/time/DayOfWeekWithLocale;", "")]
		public unsafe global::Korlibs.Time.DayOfWeekWithLocale LocalizedDayOfWeek (global::Korlibs.Time.DayOfWeek? dayOfWeek)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (dayOfWeek == null ? IntPtr.Zero : ((global::Java.Lang.Object) dayOfWeek).Handle);
				// Nonvirtual and registered without a connector, so neither C# nor Java subclasses
				// can change what this binding calls. It always runs KlockLocale's Java
				// localizedDayOfWeek.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("localizedDayOfWeek.(Lkorlibs/time/DayOfWeek;)Lkorlibs/time/DayOfWeekWithLocale;", this, __args);
				// The returned DayOfWeekWithLocale reference is handed to the wrapper, which owns
				// and releases it.
				return global::Java.Lang.Object.GetObject<global::Korlibs.Time.DayOfWeekWithLocale> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps the argument's wrapper reachable for the whole Java call.
				GC.KeepAlive (dayOfWeek);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs/time']/class[@name='KlockLocale']/method[@name='format' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("format", "(Ljava/lang/String;)Lkorlibs/time/PatternDateFormat;", "")]
		protected unsafe global::Korlibs.Time.PatternDateFormat Format (string? str)
		{
			// A protected helper for subclasses: it turns a string into a PatternDateFormat by
			// calling KlockLocale's Java format method nonvirtually.
			IntPtr native_str = JNIEnv.NewString (str);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_str);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("format.(Ljava/lang/String;)Lkorlibs/time/PatternDateFormat;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Korlibs.Time.PatternDateFormat> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Frees the Java String created for str, even if the call throws.
				JNIEnv.DeleteLocalRef (native_str);
			}
		}

		[global::Android.Runtime.Register ("korlibs/time/KlockLocale$Companion", DoNotGenerateAcw=true)]
		public sealed partial class Companion : global::Java.Lang.Object {
			/// <summary>
			/// Companion has its own peer table, bound to korlibs/time/KlockLocale$Companion, the
			/// JVM name of the nested class. Its calls never go through KlockLocale's table.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("korlibs/time/KlockLocale$Companion", typeof (Companion));

			/// <summary>
			/// Hides the inherited class_ref with the handle of the Companion Java class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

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
			/// Internal, so only code in this assembly can wrap an existing Companion reference.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='korlibs/time']/class[@name='KlockLocale.Companion']/constructor[@name='KlockLocale.Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
			[Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// As in KlockLocale's constructor, an existing handle means the Java object
				// already exists and only the link was needed.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The marker is passed as its handle, or as a null reference when the marker
					// is null.
					__args [0] = new JniArgumentValue (_constructor_marker == null ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);

					// The class is sealed, so GetType() is always Companion here and the Java
					// class created is KlockLocale$Companion.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
				} finally {
					// Keeps the marker wrapper alive until Java construction has finished using
					// its handle.
					GC.KeepAlive (_constructor_marker);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='korlibs/time']/class[@name='KlockLocale.Companion']/method[@name='getDefault' and count(parameter)=0]"
			public unsafe global::Korlibs.Time.KlockLocale Default {
				[Register ("getDefault", "()Lkorlibs/time/KlockLocale;", "")]
				get {
					try {
						// Every read asks Java's getDefault through a nonvirtual call; no value is
						// cached in C#.
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getDefault.()Lkorlibs/time/KlockLocale;", this, null);
						return global::Java.Lang.Object.GetObject<global::Korlibs.Time.KlockLocale> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
					} finally {
					}
				}
				[Register ("setDefault", "(Lkorlibs/time/KlockLocale;)V", "")]
				set {
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						// A null value goes to Java as a null reference, even though the property
						// type is not nullable.
						__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
						// A void call, so there is no result to wrap; the call succeeds or throws.
						_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setDefault.(Lkorlibs/time/KlockLocale;)V", this, __args);
					} finally {
						// Keeps the new default's wrapper reachable until setDefault has returned.
						GC.KeepAlive (value);
					}
				}
			}

			public unsafe global::Korlibs.Time.KlockLocale.English.Companion English {
				// Metadata.xml XPath method reference: path="/api/package[@name='korlibs/time']/class[@name='KlockLocale.Companion']/method[@name='getEnglish' and count(parameter)=0]"
				[Register ("getEnglish", "()Lkorlibs/time/KlockLocale$English$Companion;", "")]
				get {
					try {
						// The Java English.Companion object is wrapped as
						// KlockLocale.English.Companion. Through English that type is itself a
						// KlockLocale, so it can go wherever a KlockLocale is expected, for
						// example into Default.
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getEnglish.()Lkorlibs/time/KlockLocale$English$Companion;", this, null);
						return global::Java.Lang.Object.GetObject<global::Korlibs.Time.KlockLocale.English.Companion> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
					} finally {
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='korlibs/time']/class[@name='KlockLocale.Companion']/method[@name='setTemporarily' and count(parameter)=2 and parameter[1][@type='korlibs.time.KlockLocale'] and parameter[2][@type='kotlin.jvm.functions.Function0&lt;R&gt;']]"
			[Register ("setTemporarily", "(Lkorlibs/time/KlockLocale;Lkotlin/jvm/functions/Function0;)Ljava/lang/Object;", "")]
			[global::Java.Interop.JavaTypeParameters (new string [] {"R"})]
			public unsafe global::Java.Lang.Object SetTemporarily (global::Korlibs.Time.KlockLocale? locale, global::Kotlin.Jvm.Functions.IFunction0? callback)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					// Both arguments are passed as handles, and each becomes a null reference when
					// it is null.
					__args [0] = new JniArgumentValue (locale == null ? IntPtr.Zero : ((global::Java.Lang.Object) locale).Handle);
					__args [1] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("setTemporarily.(Lkorlibs/time/KlockLocale;Lkotlin/jvm/functions/Function0;)Ljava/lang/Object;", this, __args);
					// The type parameter R is erased to Object on the JVM, so the callback's
					// result comes back as Java.Lang.Object and callers must convert it
					// themselves.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					// Both wrappers stay reachable until Java returns from setTemporarily.
					GC.KeepAlive (locale);
					GC.KeepAlive (callback);
				}
			}

		}

		[global::Android.Runtime.Register ("korlibs/time/KlockLocale$English", DoNotGenerateAcw=true)]
		public partial class English : global::Korlibs.Time.KlockLocale {
			/// <summary>
			/// English is bound to korlibs/time/KlockLocale$English with its own table, so its
			/// overriding getters call the Java English methods rather than the abstract base ones.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("korlibs/time/KlockLocale$English", typeof (English));

			/// <summary>
			/// Hides KlockLocale's class_ref with the handle of the English Java class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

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
			/// Protected, so subclasses can wrap existing references; English.Companion's internal
			/// constructor chains through this one.
			/// </summary>
			protected English (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='korlibs/time']/class[@name='KlockLocale.English']/constructor[@name='KlockLocale.English' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe English () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The base chain uses the handle constructor with IntPtr.Zero, so KlockLocale's
				// no-argument constructor never runs. A handle set at this point means the Java
				// object already exists.
				if (Handle != IntPtr.Zero)
					return;

				const string __id = "()V";

				// Uses English's table together with GetType(), so a managed subclass of English
				// gets its matching Java class.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

			/// <summary>
			/// English keeps delegate caches and connectors separate from KlockLocale's, because
			/// its Register attributes name English's own handler methods. Its callbacks look up
			/// the peer as English.
			/// </summary>
			static Delegate? cb_getDaysOfWeek;
#pragma warning disable 0169
			static Delegate GetGetDaysOfWeekHandler ()
			{
				if (cb_getDaysOfWeek == null)
					cb_getDaysOfWeek = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDaysOfWeek);
				return cb_getDaysOfWeek;
			}

			static IntPtr n_GetDaysOfWeek (IntPtr jnienv, IntPtr native__this)
			{
				// Converts the managed DaysOfWeek of the English peer, or of its subclass, into a
				// Java list reference for the caller.
				return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Korlibs.Time.KlockLocale.English> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.DaysOfWeek);
			}
#pragma warning restore 0169

			public override unsafe global::System.Collections.Generic.IList<string?>? DaysOfWeek {
				// Metadata.xml XPath method reference: path="/api/package[@name='korlibs/time']/class[@name='KlockLocale.English']/method[@name='getDaysOfWeek' and count(parameter)=0]"
				[Register ("getDaysOfWeek", "()Ljava/util/List;", "GetGetDaysOfWeekHandler")]
				get {
					try {
						// Overrides the abstract member with a virtual call to Java's
						// getDaysOfWeek on English, which a Java subclass of English could still
						// override.
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getDaysOfWeek.()Ljava/util/List;", this, null);
						return global::Android.Runtime.JavaList<string?>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// Cache and connector for English's FirstDayOfWeek callback.
			/// </summary>
			static Delegate? cb_getFirstDayOfWeek;
#pragma warning disable 0169
			static Delegate GetGetFirstDayOfWeekHandler ()
			{
				if (cb_getFirstDayOfWeek == null)
					cb_getFirstDayOfWeek = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFirstDayOfWeek);
				return cb_getFirstDayOfWeek;
			}

			static IntPtr n_GetFirstDayOfWeek (IntPtr jnienv, IntPtr native__this)
			{
				return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Korlibs.Time.KlockLocale.English> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.FirstDayOfWeek);
			}
#pragma warning restore 0169

			public override unsafe global::Korlibs.Time.DayOfWeek FirstDayOfWeek {
				// Metadata.xml XPath method reference: path="/api/package[@name='korlibs/time']/class[@name='KlockLocale.English']/method[@name='getFirstDayOfWeek' and count(parameter)=0]"
				[Register ("getFirstDayOfWeek", "()Lkorlibs/time/DayOfWeek;", "GetGetFirstDayOfWeekHandler")]
				get {
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getFirstDayOfWeek.()Lkorlibs/time/DayOfWeek;", this, null);
						// Wraps the Java DayOfWeek that English reports as a managed DayOfWeek and
						// takes over the returned reference.
						return global::Java.Lang.Object.GetObject<global::Korlibs.Time.DayOfWeek> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
					} finally {
					}
				}
			}

			/// <summary>
			/// Cache and connector for English's ISO639_1 callback.
			/// </summary>
			static Delegate? cb_getISO639_1;
#pragma warning disable 0169
			static Delegate GetGetISO639_1Handler ()
			{
				if (cb_getISO639_1 == null)
					cb_getISO639_1 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetISO639_1);
				return cb_getISO639_1;
			}

			static IntPtr n_GetISO639_1 (IntPtr jnienv, IntPtr native__this)
			{
				// Copies the managed override's string into a new Java String for the Java caller.
				return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Korlibs.Time.KlockLocale.English> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ISO639_1);
			}
#pragma warning restore 0169

			public override unsafe string ISO639_1 {
				// Metadata.xml XPath method reference: path="/api/package[@name='korlibs/time']/class[@name='KlockLocale.English']/method[@name='getISO639_1' and count(parameter)=0]"
				[Register ("getISO639_1", "()Ljava/lang/String;", "GetGetISO639_1Handler")]
				get {
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getISO639_1.()Ljava/lang/String;", this, null);
						// GetString converts the returned Java String and releases it. The !
						// matches the non-nullable abstract declaration without checking the
						// value.
						return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
					} finally {
					}
				}
			}

			/// <summary>
			/// Cache and connector for English's Months callback.
			/// </summary>
			static Delegate? cb_getMonths;
#pragma warning disable 0169
			static Delegate GetGetMonthsHandler ()
			{
				if (cb_getMonths == null)
					cb_getMonths = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMonths);
				return cb_getMonths;
			}

			static IntPtr n_GetMonths (IntPtr jnienv, IntPtr native__this)
			{
				// Converts the managed Months of the English peer, or of its subclass, into a Java
				// list reference for the caller.
				return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Korlibs.Time.KlockLocale.English> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Months);
			}
#pragma warning restore 0169

			public override unsafe global::System.Collections.Generic.IList<string?>? Months {
				// Metadata.xml XPath method reference: path="/api/package[@name='korlibs/time']/class[@name='KlockLocale.English']/method[@name='getMonths' and count(parameter)=0]"
				[Register ("getMonths", "()Ljava/util/List;", "GetGetMonthsHandler")]
				get {
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getMonths.()Ljava/util/List;", this, null);
						// Takes over the returned reference and exposes Java's English month list
						// as an IList<string?>.
						return global::Android.Runtime.JavaList<string?>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			[global::Android.Runtime.Register ("korlibs/time/KlockLocale$English$Companion", DoNotGenerateAcw=true)]
			public sealed partial class Companion : global::Korlibs.Time.KlockLocale.English {
				/// <summary>
				/// English.Companion is bound to KlockLocale$English$Companion and derives from
				/// English. Its inherited getters still use English's table, called on this object,
				/// while its constructor uses this table.
				/// </summary>
				static readonly JniPeerMembers _members = new XAPeerMembers ("korlibs/time/KlockLocale$English$Companion", typeof (Companion));

				/// <summary>
				/// Hides English's class_ref with the handle of the English$Companion Java class.
				/// </summary>
				internal static new IntPtr class_ref {
					get {
						return _members.JniPeerType.PeerReference.Handle;
					}
				}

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
				/// Internal handle constructor that passes straight through to English's protected
				/// one.
				/// </summary>
				internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
				{
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='korlibs/time']/class[@name='KlockLocale.English.Companion']/constructor[@name='KlockLocale.English.Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
				[Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
				public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					// The same guard as the other constructors: an existing handle means only the
					// managed link was needed.
					if (Handle != IntPtr.Zero)
						return;

					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						// A null marker is sent to Java as a null reference.
						__args [0] = new JniArgumentValue (_constructor_marker == null ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);

						// The class is sealed, so the Java class created is always
						// KlockLocale$English$Companion.
						var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", GetType (), __args);
						SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
						_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
					} finally {
						// Keeps the marker wrapper alive until construction has finished.
						GC.KeepAlive (_constructor_marker);
					}
				}

			}

		}
	}
}
