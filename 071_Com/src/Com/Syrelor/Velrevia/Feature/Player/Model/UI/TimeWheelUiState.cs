/*
 * Lets .NET code create, read and drive a Java-side time-wheel UI state object for the player
 * through JNI. All calls go through the single _members lookup table, keyed by the Java class
 * path. The constructor and Copy each put eighteen values into a stack array in the exact order of
 * the Java descriptor. Before the call they turn the two lists into temporary local references,
 * and in a finally block they release those references and keep the managed arguments alive. Every
 * property and ComponentN method makes a fresh non-virtual JNI call and wraps what comes back, so
 * no field value is cached on the managed side. GoLive, SeekProgressChanged, StartTracking and
 * StopTracking forward to the Java methods of the same names.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Com.Syrelor.Velrevia.Domain.Models.Event;
using Com.Syrelor.Resources.Entity;
using Java.Interop;
using Java.Lang;
using Kotlin;
using Kotlin.Jvm.Functions;

namespace Com.Syrelor.Velrevia.Feature.Player.Model.UI {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='TimeWheelUiState']"
	[global::Android.Runtime.Register ("com/syrelor/velrevia/feature/player/model/ui/TimeWheelUiState", DoNotGenerateAcw=true)]
	public sealed class TimeWheelUiState : global::Java.Lang.Object {
		/// <summary>
		/// Every JNI call in this class is resolved through this table, keyed by the Java class
		/// path "com/syrelor/velrevia/feature/player/model/ui/TimeWheelUiState". If that path or
		/// any descriptor string below stops matching the Java class, the lookup fails at runtime,
		/// not at build time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/feature/player/model/ui/TimeWheelUiState", typeof (TimeWheelUiState));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the shared _members table. The new modifier
		/// hides the base member of the same name. The handle is owned by _members, so callers use
		/// it without releasing it.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base class the same _members table that every call in this class uses. The two
		/// attributes only hide the member from debugger views and editor completion; they do not
		/// change behaviour.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class handle from _members, the same value class_ref returns, so both
		/// threshold members and class_ref always agree on which Java class this wrapper is for.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed counterpart of ThresholdClass, taken from the same table so the two
		/// threshold members describe the same pair of Java class and managed type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// This constructor is required so that the .NET runtime knows how to
		// initialize an instance of our type.
		// See: http://docs.go-mono.com/index.html?link=T%3aAndroid.Runtime.JNINativeWrapper
		internal TimeWheelUiState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='TimeWheelUiState']/constructor[@name='TimeWheelUiState' and count(parameter)=18 and parameter[1][@type='com.syrelor.resources.entity.ColorKMM'] and parameter[2][@type='com.syrelor.velrevia.feature.player.model.ui.EndBarUiState'] and parameter[3][@type='com.syrelor.velrevia.domain.models.event.TimelineType'] and parameter[4][@type='com.syrelor.velrevia.domain.models.event.PeriodsType'] and parameter[5][@type='com.syrelor.velrevia.feature.player.model.ui.TimelineInfoAreaData'] and parameter[6][@type='long'] and parameter[7][@type='float'] and parameter[8][@type='float'] and parameter[9][@type='com.syrelor.resources.entity.ColorKMM'] and parameter[10][@type='com.syrelor.resources.entity.ColorKMM'] and parameter[11][@type='com.syrelor.resources.entity.ColorKMM'] and parameter[12][@type='com.syrelor.resources.entity.ColorKMM'] and parameter[13][@type='com.syrelor.resources.entity.TextStyleKMM'] and parameter[14][@type='com.syrelor.velrevia.feature.player.model.ui.ProgressArrowUiState'] and parameter[15][@type='java.util.List'] and parameter[16][@type='java.util.List'] and parameter[17][@type='kotlin.jvm.functions.Function1'] and parameter[18][@type='kotlin.jvm.functions.Function0']]"
		[Register (".ctor", "(Lcom/syrelor/resources/entity/ColorKMM;Lcom/syrelor/velrevia/feature/player/model/ui/EndBarUiState;Lcom/syrelor/velrevia/domain/models/event/TimelineType;Lcom/syrelor/velrevia/domain/models/event/PeriodsType;Lcom/syrelor/velrevia/feature/player/model/ui/TimelineInfoAreaData;JFFLcom/syrelor/resources/entity/ColorKMM;Lcom/syrelor/resources/entity/ColorKMM;Lcom/syrelor/resources/entity/ColorKMM;Lcom/syrelor/resources/entity/ColorKMM;Lcom/syrelor/resources/entity/TextStyleKMM;Lcom/syrelor/velrevia/feature/player/model/ui/ProgressArrowUiState;Ljava/util/List;Ljava/util/List;Lkotlin/jvm/functions/Function1;Lkotlin/jvm/functions/Function0;)V", "")]
		public unsafe TimeWheelUiState (global::Com.Syrelor.Resources.Entity.ColorKMM? startBarColor, global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.EndBarUiState? endBarConfig, global::Com.Syrelor.Velrevia.Domain.Models.Event.TimelineType? timelineType, global::Com.Syrelor.Velrevia.Domain.Models.Event.PeriodsType? periodsType, global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.TimelineInfoAreaData? infoAreaData, long timelineCutoffDurationMillis, float timelineCutoffAngleDegrees, float timelineCutoffOffsetDegrees, global::Com.Syrelor.Resources.Entity.ColorKMM? timeWheelBackgroundColor, global::Com.Syrelor.Resources.Entity.ColorKMM? timeWheelZebraOverlay, global::Com.Syrelor.Resources.Entity.ColorKMM? infoAreaBackgroundColor, global::Com.Syrelor.Resources.Entity.ColorKMM? periodDividerColor, global::Com.Syrelor.Resources.Entity.TextStyleKMM? cutoffTextStyle, global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.ProgressArrowUiState? progressArrow, global::System.Collections.Generic.IList<global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.TimeWheelMarker>? markers, global::System.Collections.Generic.IList<global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.TimeWheelPeriod>? periods, global::Kotlin.Jvm.Functions.IFunction1? _seekEvent, global::Kotlin.Jvm.Functions.IFunction0? _goLive)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call above passes IntPtr.Zero with DoNotTransfer, so Handle is normally
			// zero at this point. If a handle is already set, returning keeps this wrapper bound
			// to that Java object instead of creating a second one and running the Java
			// constructor again.
			if (Handle != IntPtr.Zero)
				return;

			// Both lists are turned into local JNI references before the try block. These
			// references belong to this constructor and are released in the finally block, whether
			// the Java constructor succeeds or throws.
			var native_markers = global::Android.Runtime.JavaList<global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.TimeWheelMarker>.ToLocalJniHandle (markers);		var native_periods = global::Android.Runtime.JavaList<global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.TimeWheelPeriod>.ToLocalJniHandle (periods);		try {
				// Eighteen slots, one for each parameter. Slot i must hold a value of the i-th
				// type in the descriptor string: slot 5 is the J (long), and slots 6 and 7 are the
				// two F (float) values. Reordering the parameters without reordering the
				// descriptor would hand Java values of the wrong type. Because the array is
				// stackalloc'd, it needs no freeing.
				JniArgumentValue* __args = stackalloc JniArgumentValue [18];
				// A null managed argument is sent as IntPtr.Zero, which Java receives as null.
				// Otherwise only the wrapper's raw Handle goes into the slot, which is why each
				// wrapper must stay reachable until the call returns.
				__args [0] = new JniArgumentValue ((startBarColor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) startBarColor).Handle);
				__args [1] = new JniArgumentValue ((endBarConfig == null) ? IntPtr.Zero : ((global::Java.Lang.Object) endBarConfig).Handle);
				__args [2] = new JniArgumentValue ((timelineType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) timelineType).Handle);
				__args [3] = new JniArgumentValue ((periodsType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) periodsType).Handle);
				__args [4] = new JniArgumentValue ((infoAreaData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) infoAreaData).Handle);
				// Primitives travel by value and have no handle or null case. The long fills the J
				// slot, and each float fills an F slot.
				__args [5] = new JniArgumentValue (timelineCutoffDurationMillis);
				__args [6] = new JniArgumentValue (timelineCutoffAngleDegrees);
				__args [7] = new JniArgumentValue (timelineCutoffOffsetDegrees);
				__args [8] = new JniArgumentValue ((timeWheelBackgroundColor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) timeWheelBackgroundColor).Handle);
				__args [9] = new JniArgumentValue ((timeWheelZebraOverlay == null) ? IntPtr.Zero : ((global::Java.Lang.Object) timeWheelZebraOverlay).Handle);
				__args [10] = new JniArgumentValue ((infoAreaBackgroundColor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) infoAreaBackgroundColor).Handle);
				__args [11] = new JniArgumentValue ((periodDividerColor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) periodDividerColor).Handle);
				__args [12] = new JniArgumentValue ((cutoffTextStyle == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cutoffTextStyle).Handle);
				__args [13] = new JniArgumentValue ((progressArrow == null) ? IntPtr.Zero : ((global::Java.Lang.Object) progressArrow).Handle);
				// These slots take the local references created above, not the managed IList
				// objects. Java sees them as java.util.List arguments.
				__args [14] = new JniArgumentValue (native_markers);
				__args [15] = new JniArgumentValue (native_periods);
				// The two function objects are passed by handle, like the other reference
				// arguments. The descriptor types them as Kotlin Function1 and Function0.
				__args [16] = new JniArgumentValue ((_seekEvent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _seekEvent).Handle);
				__args [17] = new JniArgumentValue ((_goLive == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _goLive).Handle);
				// StartCreateInstance creates the Java object for this.GetType() and returns its
				// local reference. FinishCreateInstance then completes construction, using the
				// same descriptor and the same __args. Both calls must name identical descriptors,
				// and SetHandle must come between them so the finishing step already sees this
				// wrapper's handle.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/syrelor/resources/entity/ColorKMM;Lcom/syrelor/velrevia/feature/player/model/ui/EndBarUiState;Lcom/syrelor/velrevia/domain/models/event/TimelineType;Lcom/syrelor/velrevia/domain/models/event/PeriodsType;Lcom/syrelor/velrevia/feature/player/model/ui/TimelineInfoAreaData;JFFLcom/syrelor/resources/entity/ColorKMM;Lcom/syrelor/resources/entity/ColorKMM;Lcom/syrelor/resources/entity/ColorKMM;Lcom/syrelor/resources/entity/ColorKMM;Lcom/syrelor/resources/entity/TextStyleKMM;Lcom/syrelor/velrevia/feature/player/model/ui/ProgressArrowUiState;Ljava/util/List;Ljava/util/List;Lkotlin/jvm/functions/Function1;Lkotlin/jvm/functions/Function0;)V", this.GetType (), __args);
				// With TransferLocalRef, this wrapper takes over the local reference returned by
				// StartCreateInstance. The code does not delete that reference itself.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/syrelor/resources/entity/ColorKMM;Lcom/syrelor/velrevia/feature/player/model/ui/EndBarUiState;Lcom/syrelor/velrevia/domain/models/event/TimelineType;Lcom/syrelor/velrevia/domain/models/event/PeriodsType;Lcom/syrelor/velrevia/feature/player/model/ui/TimelineInfoAreaData;JFFLcom/syrelor/resources/entity/ColorKMM;Lcom/syrelor/resources/entity/ColorKMM;Lcom/syrelor/resources/entity/ColorKMM;Lcom/syrelor/resources/entity/ColorKMM;Lcom/syrelor/resources/entity/TextStyleKMM;Lcom/syrelor/velrevia/feature/player/model/ui/ProgressArrowUiState;Ljava/util/List;Ljava/util/List;Lkotlin/jvm/functions/Function1;Lkotlin/jvm/functions/Function0;)V", this, __args);
			} finally {
				// Deleting the two list references here, even when creation throws, keeps repeated
				// construction from filling the JNI local reference table. Only raw handles were
				// placed in __args, and the GC does not see those. The KeepAlive calls keep every
				// reference argument and both managed lists reachable until the JNI calls have
				// finished.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_markers);			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_periods);			global::System.GC.KeepAlive (startBarColor);
				global::System.GC.KeepAlive (endBarConfig);
				global::System.GC.KeepAlive (timelineType);
				global::System.GC.KeepAlive (periodsType);
				global::System.GC.KeepAlive (infoAreaData);
				global::System.GC.KeepAlive (timeWheelBackgroundColor);
				global::System.GC.KeepAlive (timeWheelZebraOverlay);
				global::System.GC.KeepAlive (infoAreaBackgroundColor);
				global::System.GC.KeepAlive (periodDividerColor);
				global::System.GC.KeepAlive (cutoffTextStyle);
				global::System.GC.KeepAlive (progressArrow);
				global::System.GC.KeepAlive (markers);
				global::System.GC.KeepAlive (periods);
				global::System.GC.KeepAlive (_seekEvent);
				global::System.GC.KeepAlive (_goLive);
			}
		}

		/// <summary>
		/// Each read makes a non-virtual call to the Java getter, so a Java override of that getter
		/// would not be used. GetObject wraps the result and takes ownership of the returned local
		/// reference. A null Java value gives null here.
		/// </summary>
		public unsafe global::Com.Syrelor.Resources.Entity.TextStyleKMM? CutoffTextStyle {
			[Register ("getCutoffTextStyle", "()Lcom/syrelor/resources/entity/TextStyleKMM;", "")]
			get {
				const string __id = "getCutoffTextStyle.()Lcom/syrelor/resources/entity/TextStyleKMM;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.TextStyleKMM> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same read pattern as CutoffTextStyle. It pairs with the second constructor parameter,
		/// endBarConfig, and with Component2.
		/// </summary>
		public unsafe global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.EndBarUiState? EndBarConfig {
			[Register ("getEndBarConfig", "()Lcom/syrelor/velrevia/feature/player/model/ui/EndBarUiState;", "")]
			get {
				const string __id = "getEndBarConfig.()Lcom/syrelor/velrevia/feature/player/model/ui/EndBarUiState;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.EndBarUiState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Pairs with the eleventh constructor parameter and with Component11. It is read fresh
		/// across JNI on every access, so a caller who needs it repeatedly should store the result
		/// in a local variable.
		/// </summary>
		public unsafe global::Com.Syrelor.Resources.Entity.ColorKMM? InfoAreaBackgroundColor {
			[Register ("getInfoAreaBackgroundColor", "()Lcom/syrelor/resources/entity/ColorKMM;", "")]
			get {
				const string __id = "getInfoAreaBackgroundColor.()Lcom/syrelor/resources/entity/ColorKMM;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Pairs with the fifth constructor parameter, infoAreaData, and with Component5. The value
		/// is wrapped as TimelineInfoAreaData, and null stays null.
		/// </summary>
		public unsafe global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.TimelineInfoAreaData? InfoAreaData {
			[Register ("getInfoAreaData", "()Lcom/syrelor/velrevia/feature/player/model/ui/TimelineInfoAreaData;", "")]
			get {
				const string __id = "getInfoAreaData.()Lcom/syrelor/velrevia/feature/player/model/ui/TimelineInfoAreaData;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.TimelineInfoAreaData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The Java list comes back through JavaList.FromJniHandle, which takes over the returned
		/// local reference and presents it as an IList of TimeWheelMarker. It pairs with the
		/// fifteenth constructor parameter and with Component15.
		/// </summary>
		public unsafe global::System.Collections.Generic.IList<global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.TimeWheelMarker>? Markers {
			[Register ("getMarkers", "()Ljava/util/List;", "")]
			get {
				const string __id = "getMarkers.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.TimeWheelMarker>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Pairs with the twelfth constructor parameter, periodDividerColor, and with Component12.
		/// </summary>
		public unsafe global::Com.Syrelor.Resources.Entity.ColorKMM? PeriodDividerColor {
			[Register ("getPeriodDividerColor", "()Lcom/syrelor/resources/entity/ColorKMM;", "")]
			get {
				const string __id = "getPeriodDividerColor.()Lcom/syrelor/resources/entity/ColorKMM;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Works like Markers but for the sixteenth parameter, periods. It pairs with Component16.
		/// </summary>
		public unsafe global::System.Collections.Generic.IList<global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.TimeWheelPeriod>? Periods {
			[Register ("getPeriods", "()Ljava/util/List;", "")]
			get {
				const string __id = "getPeriods.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.TimeWheelPeriod>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Pairs with the fourth constructor parameter, periodsType, and with Component4. The value
		/// is wrapped as PeriodsType from the domain event namespace.
		/// </summary>
		public unsafe global::Com.Syrelor.Velrevia.Domain.Models.Event.PeriodsType? PeriodsType {
			[Register ("getPeriodsType", "()Lcom/syrelor/velrevia/domain/models/event/PeriodsType;", "")]
			get {
				const string __id = "getPeriodsType.()Lcom/syrelor/velrevia/domain/models/event/PeriodsType;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Event.PeriodsType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Pairs with the fourteenth constructor parameter, progressArrow, and with Component14.
		/// </summary>
		public unsafe global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.ProgressArrowUiState? ProgressArrow {
			[Register ("getProgressArrow", "()Lcom/syrelor/velrevia/feature/player/model/ui/ProgressArrowUiState;", "")]
			get {
				const string __id = "getProgressArrow.()Lcom/syrelor/velrevia/feature/player/model/ui/ProgressArrowUiState;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.ProgressArrowUiState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Pairs with the first constructor parameter, startBarColor, and with Component1.
		/// </summary>
		public unsafe global::Com.Syrelor.Resources.Entity.ColorKMM? StartBarColor {
			[Register ("getStartBarColor", "()Lcom/syrelor/resources/entity/ColorKMM;", "")]
			get {
				const string __id = "getStartBarColor.()Lcom/syrelor/resources/entity/ColorKMM;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Pairs with the ninth constructor parameter and with Component9.
		/// </summary>
		public unsafe global::Com.Syrelor.Resources.Entity.ColorKMM? TimeWheelBackgroundColor {
			[Register ("getTimeWheelBackgroundColor", "()Lcom/syrelor/resources/entity/ColorKMM;", "")]
			get {
				const string __id = "getTimeWheelBackgroundColor.()Lcom/syrelor/resources/entity/ColorKMM;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Pairs with the tenth constructor parameter, timeWheelZebraOverlay, and with Component10.
		/// </summary>
		public unsafe global::Com.Syrelor.Resources.Entity.ColorKMM? TimeWheelZebraOverlay {
			[Register ("getTimeWheelZebraOverlay", "()Lcom/syrelor/resources/entity/ColorKMM;", "")]
			get {
				const string __id = "getTimeWheelZebraOverlay.()Lcom/syrelor/resources/entity/ColorKMM;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// A float comes straight back from InvokeNonvirtualSingleMethod, with no wrapping or
		/// ownership step and no null case. It pairs with the seventh constructor parameter and
		/// with Component7.
		/// </summary>
		public unsafe float TimelineCutoffAngleDegrees {
			[Register ("getTimelineCutoffAngleDegrees", "()F", "")]
			get {
				const string __id = "getTimelineCutoffAngleDegrees.()F";
				var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// The J descriptor maps to long through InvokeNonvirtualInt64Method. It pairs with the
		/// sixth constructor parameter, timelineCutoffDurationMillis, and with Component6.
		/// </summary>
		public unsafe long TimelineCutoffDurationMillis {
			[Register ("getTimelineCutoffDurationMillis", "()J", "")]
			get {
				const string __id = "getTimelineCutoffDurationMillis.()J";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Like TimelineCutoffAngleDegrees, but it pairs with the eighth constructor parameter and
		/// with Component8.
		/// </summary>
		public unsafe float TimelineCutoffOffsetDegrees {
			[Register ("getTimelineCutoffOffsetDegrees", "()F", "")]
			get {
				const string __id = "getTimelineCutoffOffsetDegrees.()F";
				var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Pairs with the third constructor parameter, timelineType, and with Component3.
		/// </summary>
		public unsafe global::Com.Syrelor.Velrevia.Domain.Models.Event.TimelineType? TimelineType {
			[Register ("getTimelineType", "()Lcom/syrelor/velrevia/domain/models/event/TimelineType;", "")]
			get {
				const string __id = "getTimelineType.()Lcom/syrelor/velrevia/domain/models/event/TimelineType;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Event.TimelineType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// By Kotlin data-class convention, componentN corresponds to the N-th primary constructor
		/// parameter, so Component1 pairs with startBarColor. These methods appear in text order
		/// (1, 10, 11, ... 16, 2, ... 9), so a method's position in this class says nothing about
		/// its index.
		/// </summary>
		[Register ("component1", "()Lcom/syrelor/resources/entity/ColorKMM;", "")]
		public unsafe global::Com.Syrelor.Resources.Entity.ColorKMM? Component1 ()
		{
			const string __id = "component1.()Lcom/syrelor/resources/entity/ColorKMM;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Tenth parameter, the zebra overlay colour. It returns a ColorKMM wrapper, and null stays
		/// null.
		/// </summary>
		[Register ("component10", "()Lcom/syrelor/resources/entity/ColorKMM;", "")]
		public unsafe global::Com.Syrelor.Resources.Entity.ColorKMM? Component10 ()
		{
			const string __id = "component10.()Lcom/syrelor/resources/entity/ColorKMM;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Eleventh parameter, the info area background colour.
		/// </summary>
		[Register ("component11", "()Lcom/syrelor/resources/entity/ColorKMM;", "")]
		public unsafe global::Com.Syrelor.Resources.Entity.ColorKMM? Component11 ()
		{
			const string __id = "component11.()Lcom/syrelor/resources/entity/ColorKMM;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Twelfth parameter, the period divider colour. It is the last of the four consecutive
		/// ColorKMM parameters, numbers 9 to 12.
		/// </summary>
		[Register ("component12", "()Lcom/syrelor/resources/entity/ColorKMM;", "")]
		public unsafe global::Com.Syrelor.Resources.Entity.ColorKMM? Component12 ()
		{
			const string __id = "component12.()Lcom/syrelor/resources/entity/ColorKMM;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Thirteenth parameter, the only TextStyleKMM one: cutoffTextStyle.
		/// </summary>
		[Register ("component13", "()Lcom/syrelor/resources/entity/TextStyleKMM;", "")]
		public unsafe global::Com.Syrelor.Resources.Entity.TextStyleKMM? Component13 ()
		{
			const string __id = "component13.()Lcom/syrelor/resources/entity/TextStyleKMM;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.TextStyleKMM> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Fourteenth parameter, progressArrow.
		/// </summary>
		[Register ("component14", "()Lcom/syrelor/velrevia/feature/player/model/ui/ProgressArrowUiState;", "")]
		public unsafe global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.ProgressArrowUiState? Component14 ()
		{
			const string __id = "component14.()Lcom/syrelor/velrevia/feature/player/model/ui/ProgressArrowUiState;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.ProgressArrowUiState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Fifteenth parameter, the marker list, wrapped through FromJniHandle in the same way as
		/// the Markers property.
		/// </summary>
		[Register ("component15", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.TimeWheelMarker>? Component15 ()
		{
			const string __id = "component15.()Ljava/util/List;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaList<global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.TimeWheelMarker>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Sixteenth parameter, the period list. It is wrapped like Periods.
		/// </summary>
		[Register ("component16", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.TimeWheelPeriod>? Component16 ()
		{
			const string __id = "component16.()Ljava/util/List;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaList<global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.TimeWheelPeriod>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Second parameter, endBarConfig.
		/// </summary>
		[Register ("component2", "()Lcom/syrelor/velrevia/feature/player/model/ui/EndBarUiState;", "")]
		public unsafe global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.EndBarUiState? Component2 ()
		{
			const string __id = "component2.()Lcom/syrelor/velrevia/feature/player/model/ui/EndBarUiState;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.EndBarUiState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Third parameter, timelineType.
		/// </summary>
		[Register ("component3", "()Lcom/syrelor/velrevia/domain/models/event/TimelineType;", "")]
		public unsafe global::Com.Syrelor.Velrevia.Domain.Models.Event.TimelineType? Component3 ()
		{
			const string __id = "component3.()Lcom/syrelor/velrevia/domain/models/event/TimelineType;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Event.TimelineType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Fourth parameter, periodsType.
		/// </summary>
		[Register ("component4", "()Lcom/syrelor/velrevia/domain/models/event/PeriodsType;", "")]
		public unsafe global::Com.Syrelor.Velrevia.Domain.Models.Event.PeriodsType? Component4 ()
		{
			const string __id = "component4.()Lcom/syrelor/velrevia/domain/models/event/PeriodsType;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Event.PeriodsType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Fifth parameter, infoAreaData.
		/// </summary>
		[Register ("component5", "()Lcom/syrelor/velrevia/feature/player/model/ui/TimelineInfoAreaData;", "")]
		public unsafe global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.TimelineInfoAreaData? Component5 ()
		{
			const string __id = "component5.()Lcom/syrelor/velrevia/feature/player/model/ui/TimelineInfoAreaData;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.TimelineInfoAreaData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Sixth parameter, the long cutoff duration in milliseconds. The value is returned as is,
		/// with no null case.
		/// </summary>
		[Register ("component6", "()J", "")]
		public unsafe long Component6 ()
		{
			const string __id = "component6.()J";
			var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Seventh parameter, the first of the two floats: the cutoff angle.
		/// </summary>
		[Register ("component7", "()F", "")]
		public unsafe float Component7 ()
		{
			const string __id = "component7.()F";
			var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Eighth parameter, the second float: the cutoff offset. Both float components come back
		/// through InvokeNonvirtualSingleMethod.
		/// </summary>
		[Register ("component8", "()F", "")]
		public unsafe float Component8 ()
		{
			const string __id = "component8.()F";
			var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Ninth parameter, the first ColorKMM after the three primitives: the time wheel
		/// background colour.
		/// </summary>
		[Register ("component9", "()Lcom/syrelor/resources/entity/ColorKMM;", "")]
		public unsafe global::Com.Syrelor.Resources.Entity.ColorKMM? Component9 ()
		{
			const string __id = "component9.()Lcom/syrelor/resources/entity/ColorKMM;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='TimeWheelUiState']/method[@name='copy' and count(parameter)=18 and parameter[1][@type='com.syrelor.resources.entity.ColorKMM'] and parameter[2][@type='com.syrelor.velrevia.feature.player.model.ui.EndBarUiState'] and parameter[3][@type='com.syrelor.velrevia.domain.models.event.TimelineType'] and parameter[4][@type='com.syrelor.velrevia.domain.models.event.PeriodsType'] and parameter[5][@type='com.syrelor.velrevia.feature.player.model.ui.TimelineInfoAreaData'] and parameter[6][@type='long'] and parameter[7][@type='float'] and parameter[8][@type='float'] and parameter[9][@type='com.syrelor.resources.entity.ColorKMM'] and parameter[10][@type='com.syrelor.resources.entity.ColorKMM'] and parameter[11][@type='com.syrelor.resources.entity.ColorKMM'] and parameter[12][@type='com.syrelor.resources.entity.ColorKMM'] and parameter[13][@type='com.syrelor.resources.entity.TextStyleKMM'] and parameter[14][@type='com.syrelor.velrevia.feature.player.model.ui.ProgressArrowUiState'] and parameter[15][@type='java.util.List'] and parameter[16][@type='java.util.List'] and parameter[17][@type='kotlin.jvm.functions.Function1'] and parameter[18][@type='kotlin.jvm.functions.Function0']]"
		[Register ("copy", "(Lcom/syrelor/resources/entity/ColorKMM;Lcom/syrelor/velrevia/feature/player/model/ui/EndBarUiState;Lcom/syrelor/velrevia/domain/models/event/TimelineType;Lcom/syrelor/velrevia/domain/models/event/PeriodsType;Lcom/syrelor/velrevia/feature/player/model/ui/TimelineInfoAreaData;JFFLcom/syrelor/resources/entity/ColorKMM;Lcom/syrelor/resources/entity/ColorKMM;Lcom/syrelor/resources/entity/ColorKMM;Lcom/syrelor/resources/entity/ColorKMM;Lcom/syrelor/resources/entity/TextStyleKMM;Lcom/syrelor/velrevia/feature/player/model/ui/ProgressArrowUiState;Ljava/util/List;Ljava/util/List;Lkotlin/jvm/functions/Function1;Lkotlin/jvm/functions/Function0;)Lcom/syrelor/velrevia/feature/player/model/ui/TimeWheelUiState;", "")]
		public unsafe global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.TimeWheelUiState? Copy (global::Com.Syrelor.Resources.Entity.ColorKMM? startBarColor, global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.EndBarUiState? endBarConfig, global::Com.Syrelor.Velrevia.Domain.Models.Event.TimelineType? timelineType, global::Com.Syrelor.Velrevia.Domain.Models.Event.PeriodsType? periodsType, global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.TimelineInfoAreaData? infoAreaData, long timelineCutoffDurationMillis, float timelineCutoffAngleDegrees, float timelineCutoffOffsetDegrees, global::Com.Syrelor.Resources.Entity.ColorKMM? timeWheelBackgroundColor, global::Com.Syrelor.Resources.Entity.ColorKMM? timeWheelZebraOverlay, global::Com.Syrelor.Resources.Entity.ColorKMM? infoAreaBackgroundColor, global::Com.Syrelor.Resources.Entity.ColorKMM? periodDividerColor, global::Com.Syrelor.Resources.Entity.TextStyleKMM? cutoffTextStyle, global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.ProgressArrowUiState? progressArrow, global::System.Collections.Generic.IList<global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.TimeWheelMarker>? markers, global::System.Collections.Generic.IList<global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.TimeWheelPeriod>? periods, global::Kotlin.Jvm.Functions.IFunction1? _seekEvent, global::Kotlin.Jvm.Functions.IFunction0? _goLive)
		{
			// Copy asks Java for a new object built from all eighteen values, and none of them
			// defaults to this instance's current fields. To change one field, a caller must pass
			// every other value, for example read from the matching properties. The two functions
			// must be supplied too, because no member here reads them back.
			var native_markers = global::Android.Runtime.JavaList<global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.TimeWheelMarker>.ToLocalJniHandle (markers);
			var native_periods = global::Android.Runtime.JavaList<global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.TimeWheelPeriod>.ToLocalJniHandle (periods);
			// There is no Handle check as in the constructor: the call is made on this object's
			// existing handle, so this wrapper must already be bound to a Java object.
			try {
				// Same slot layout as the constructor. Slots 5 to 7 carry the long and two floats,
				// and every other slot carries a handle or IntPtr.Zero for null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [18];
				__args [0] = new JniArgumentValue ((startBarColor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) startBarColor).Handle);
				__args [1] = new JniArgumentValue ((endBarConfig == null) ? IntPtr.Zero : ((global::Java.Lang.Object) endBarConfig).Handle);
				__args [2] = new JniArgumentValue ((timelineType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) timelineType).Handle);
				__args [3] = new JniArgumentValue ((periodsType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) periodsType).Handle);
				__args [4] = new JniArgumentValue ((infoAreaData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) infoAreaData).Handle);
				__args [5] = new JniArgumentValue (timelineCutoffDurationMillis);
				__args [6] = new JniArgumentValue (timelineCutoffAngleDegrees);
				__args [7] = new JniArgumentValue (timelineCutoffOffsetDegrees);
				__args [8] = new JniArgumentValue ((timeWheelBackgroundColor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) timeWheelBackgroundColor).Handle);
				__args [9] = new JniArgumentValue ((timeWheelZebraOverlay == null) ? IntPtr.Zero : ((global::Java.Lang.Object) timeWheelZebraOverlay).Handle);
				__args [10] = new JniArgumentValue ((infoAreaBackgroundColor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) infoAreaBackgroundColor).Handle);
				__args [11] = new JniArgumentValue ((periodDividerColor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) periodDividerColor).Handle);
				__args [12] = new JniArgumentValue ((cutoffTextStyle == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cutoffTextStyle).Handle);
				__args [13] = new JniArgumentValue ((progressArrow == null) ? IntPtr.Zero : ((global::Java.Lang.Object) progressArrow).Handle);
				__args [14] = new JniArgumentValue (native_markers);
				__args [15] = new JniArgumentValue (native_periods);
				__args [16] = new JniArgumentValue ((_seekEvent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _seekEvent).Handle);
				__args [17] = new JniArgumentValue ((_goLive == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _goLive).Handle);
				const string __id = "copy.(Lcom/syrelor/resources/entity/ColorKMM;Lcom/syrelor/velrevia/feature/player/model/ui/EndBarUiState;Lcom/syrelor/velrevia/domain/models/event/TimelineType;Lcom/syrelor/velrevia/domain/models/event/PeriodsType;Lcom/syrelor/velrevia/feature/player/model/ui/TimelineInfoAreaData;JFFLcom/syrelor/resources/entity/ColorKMM;Lcom/syrelor/resources/entity/ColorKMM;Lcom/syrelor/resources/entity/ColorKMM;Lcom/syrelor/resources/entity/ColorKMM;Lcom/syrelor/resources/entity/TextStyleKMM;Lcom/syrelor/velrevia/feature/player/model/ui/ProgressArrowUiState;Ljava/util/List;Ljava/util/List;Lkotlin/jvm/functions/Function1;Lkotlin/jvm/functions/Function0;)Lcom/syrelor/velrevia/feature/player/model/ui/TimeWheelUiState;";
				// This is an ordinary non-virtual instance call on this object. Its descriptor
				// ends in the TimeWheelUiState return type, which the constructor's V-returning
				// descriptor lacks.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The result is wrapped as a TimeWheelUiState through the (IntPtr,
				// JniHandleOwnership) constructor, taking over the local reference. A null Java
				// result gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.TimeWheelUiState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The references are released and the arguments kept alive in the same way, and
				// for the same reasons, as in the constructor. This also happens when the Java
				// call throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_markers);			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_periods);			global::System.GC.KeepAlive (startBarColor);
				global::System.GC.KeepAlive (endBarConfig);
				global::System.GC.KeepAlive (timelineType);
				global::System.GC.KeepAlive (periodsType);
				global::System.GC.KeepAlive (infoAreaData);
				global::System.GC.KeepAlive (timeWheelBackgroundColor);
				global::System.GC.KeepAlive (timeWheelZebraOverlay);
				global::System.GC.KeepAlive (infoAreaBackgroundColor);
				global::System.GC.KeepAlive (periodDividerColor);
				global::System.GC.KeepAlive (cutoffTextStyle);
				global::System.GC.KeepAlive (progressArrow);
				global::System.GC.KeepAlive (markers);
				global::System.GC.KeepAlive (periods);
				global::System.GC.KeepAlive (_seekEvent);
				global::System.GC.KeepAlive (_goLive);
			}
		}

		/// <summary>
		/// Forwards to the Java goLive method. The descriptor ()V takes no arguments and returns
		/// nothing, so null is passed in place of an argument array.
		/// </summary>
		[Register ("goLive", "()V", "")]
		public unsafe void GoLive ()
		{
			const string __id = "goLive.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Sends progress as a Java double (D) in a one-slot array. No range check happens here, so
		/// whatever the caller supplies, including NaN or values outside any expected range,
		/// reaches Java unchanged.
		/// </summary>
		[Register ("seekProgressChanged", "(D)V", "")]
		public unsafe void SeekProgressChanged (double progress)
		{
			const string __id = "seekProgressChanged.(D)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (progress);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Same one-double call shape as SeekProgressChanged, aimed at the Java startTracking
		/// method. This wrapper records no tracking state of its own.
		/// </summary>
		[Register ("startTracking", "(D)V", "")]
		public unsafe void StartTracking (double progress)
		{
			const string __id = "startTracking.(D)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (progress);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Mirrors StartTracking for the Java stopTracking method. Nothing on the managed side
		/// requires StartTracking to be called first; any ordering rule is left to the Java object.
		/// </summary>
		[Register ("stopTracking", "(D)V", "")]
		public unsafe void StopTracking (double progress)
		{
			const string __id = "stopTracking.(D)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (progress);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

	}
}
