/*
 * Wraps a Java object that carries nine values: four Label values, a string, an ImageKMM, a
 * FootballFieldLineupUi, a ColorKMM and a list of FootballLineupPageUi. The wrapper lets .NET code
 * build that object and read it back through JNI. The constructor and Copy marshal the same nine
 * arguments in the same order. Wrapped Java objects pass their existing handles, while the string
 * and the list are first turned into new local Java references that the method deletes again in
 * its finally block. Every getter and componentN method calls its Java method non-virtually
 * through the shared static member table. The result comes back through GetObject for objects,
 * GetString for the string, or JavaList.FromJniHandle for the list. Nothing is cached on the .NET
 * side, so each read is a new JNI call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Syrelor.Velrevia.Feature.Stats.Football.Lineup
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.lineup']/class[@name='FootballTeamLineupUi']"
    [Register("com/syrelor/velrevia/feature/stats/football/lineup/FootballTeamLineupUi", DoNotGenerateAcw = true)]
    public sealed class FootballTeamLineupUi : Java.Lang.Object
    {
        /// <summary>
        /// Handle of the Java class, taken from the shared member table, so that other binding code
        /// can refer to the class without a new lookup by name.
        /// </summary>
        internal static new nint class_ref => _members.JniPeerType.PeerReference.Handle;

        /// <summary>
        /// Gives the base class this type's member table, so that method IDs are resolved against
        /// this Java class and not a base class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// Java class at which the runtime stops when it dispatches calls for this wrapper.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override nint ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        /// <summary>
        /// The managed type registered in the member table, paired with ThresholdClass above.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Wraps a Java object that already exists, such as one returned from getters or Copy.
        /// transfer states whether this wrapper takes over the supplied reference.
        /// </summary>
        internal FootballTeamLineupUi (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Created once for the type. Every __id in this class is looked up in this table, so the
        /// Java class name here must match the one in the Register attribute.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/feature/stats/football/lineup/FootballTeamLineupUi", typeof (FootballTeamLineupUi));
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.lineup']/class[@name='FootballTeamLineupUi']/constructor[@name='FootballTeamLineupUi' and count(parameter)=9 and parameter[1][@type='com.syrelor.resources.entity.ui.Label'] and parameter[2][@type='com.syrelor.resources.entity.ui.Label'] and parameter[3][@type='com.syrelor.resources.entity.ui.Label'] and parameter[4][@type='com.syrelor.resources.entity.ui.Label'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='com.syrelor.resources.entity.ImageKMM'] and parameter[7][@type='com.syrelor.velrevia.feature.stats.football.lineup.FootballFieldLineupUi'] and parameter[8][@type='com.syrelor.resources.entity.ColorKMM'] and parameter[9][@type='java.util.List&lt;com.syrelor.velrevia.feature.stats.football.lineup.FootballLineupPageUi&gt;']]"
        [Register (".ctor", "(Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;Ljava/lang/String;Lcom/syrelor/resources/entity/ImageKMM;Lcom/syrelor/velrevia/feature/stats/football/lineup/FootballFieldLineupUi;Lcom/syrelor/resources/entity/ColorKMM;Ljava/util/List;)V", "")]
        public unsafe FootballTeamLineupUi (global::Com.Syrelor.Resources.Entity.UI.Label tacticLabel, global::Com.Syrelor.Resources.Entity.UI.Label tactic, global::Com.Syrelor.Resources.Entity.UI.Label coachLabel, global::Com.Syrelor.Resources.Entity.UI.Label coachName, string? teamLogo, global::Com.Syrelor.Resources.Entity.ImageKMM teamPlaceholder, global::Com.Syrelor.Velrevia.Feature.Stats.Football.Lineup.FootballFieldLineupUi @field, global::Com.Syrelor.Resources.Entity.ColorKMM selectedTabUnderlineColor, global::System.Collections.Generic.IList<global::Com.Syrelor.Velrevia.Feature.Stats.Football.Lineup.FootballLineupPageUi> squad) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base constructor ran with a zero handle. A non-zero handle here means the
            // wrapper is already bound to a Java object, and running the Java constructor again
            // would create a second, unbound instance.
            if (Handle != IntPtr.Zero)
                return;

            // The .NET string has no Java handle of its own, so a new local Java string is made
            // for the call. A null teamLogo becomes a zero handle, which Java receives as null.
            global::System.IntPtr native_teamLogo = global::Android.Runtime.JNIEnv.NewString (teamLogo);
            // Converts the managed list into a local Java list reference that can be passed as a
            // java.util.List argument. A null squad yields a zero handle.
            global::System.IntPtr native_squad = global::Android.Runtime.JavaList<global::Com.Syrelor.Velrevia.Feature.Stats.Football.Lineup.FootballLineupPageUi>.ToLocalJniHandle (squad);
            try {
                // Nine slots, one per parameter, in the order of the JNI signature.
                var __args = stackalloc JniArgumentValue [9];
                // Each wrapped argument passes its own handle, or IntPtr.Zero when null. For
                // example, a null tacticLabel leaves slot 0 as zero, and the Java constructor sees
                // null for its first parameter.
                __args [0] = new JniArgumentValue (tacticLabel == null ? IntPtr.Zero : ((global::Java.Lang.Object) tacticLabel).Handle);
                __args [1] = new JniArgumentValue (tactic == null ? IntPtr.Zero : ((global::Java.Lang.Object) tactic).Handle);
                __args [2] = new JniArgumentValue (coachLabel == null ? IntPtr.Zero : ((global::Java.Lang.Object) coachLabel).Handle);
                __args [3] = new JniArgumentValue (coachName == null ? IntPtr.Zero : ((global::Java.Lang.Object) coachName).Handle);
                // Slot 4 matches the fifth descriptor, Ljava/lang/String;, so it takes the
                // converted string handle rather than a wrapper handle.
                __args [4] = new JniArgumentValue (native_teamLogo);
                __args [5] = new JniArgumentValue (teamPlaceholder == null ? IntPtr.Zero : ((global::Java.Lang.Object) teamPlaceholder).Handle);
                __args [6] = new JniArgumentValue (@field == null ? IntPtr.Zero : ((global::Java.Lang.Object) @field).Handle);
                __args [7] = new JniArgumentValue (selectedTabUnderlineColor == null ? IntPtr.Zero : ((global::Java.Lang.Object) selectedTabUnderlineColor).Handle);
                // Slot 8 matches the final Ljava/util/List; descriptor and takes the list handle
                // built above.
                __args [8] = new JniArgumentValue (native_squad);
                // Start creates the Java instance from the nine arguments, SetHandle binds this
                // wrapper to it, and Finish completes construction with the same signature and
                // arguments. Swapping these steps would leave Finish with no handle to work on.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;Ljava/lang/String;Lcom/syrelor/resources/entity/ImageKMM;Lcom/syrelor/velrevia/feature/stats/football/lineup/FootballFieldLineupUi;Lcom/syrelor/resources/entity/ColorKMM;Ljava/util/List;)V", GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;Ljava/lang/String;Lcom/syrelor/resources/entity/ImageKMM;Lcom/syrelor/velrevia/feature/stats/football/lineup/FootballFieldLineupUi;Lcom/syrelor/resources/entity/ColorKMM;Ljava/util/List;)V", this, __args);
            } finally {
                // The string and list references were created for this call alone, so they are
                // deleted here even if construction throws; otherwise each call would leave two
                // local references behind.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_teamLogo);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_squad);
                // The argument slots hold raw handles only. Keeping every wrapper reachable until
                // the calls return stops any of their Java references from being released while
                // the constructor is still running.
                GC.KeepAlive (tacticLabel);
                GC.KeepAlive (tactic);
                GC.KeepAlive (coachLabel);
                GC.KeepAlive (coachName);
                GC.KeepAlive (teamPlaceholder);
                GC.KeepAlive (@field);
                GC.KeepAlive (selectedTabUnderlineColor);
                // squad is kept alive as well, although only a converted handle of it was passed.
                GC.KeepAlive (squad);
            }
        }

        public unsafe global::Com.Syrelor.Resources.Entity.UI.Label CoachLabel {
            // Calls getCoachLabel non-virtually. The ! only quiets the nullable warning, so a null
            // from Java would still reach the caller as null.
            [Register ("getCoachLabel", "()Lcom/syrelor/resources/entity/ui/Label;", "")] get  {
                const string __id = "getCoachLabel.()Lcom/syrelor/resources/entity/ui/Label;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.Label> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        public unsafe global::Com.Syrelor.Resources.Entity.UI.Label CoachName {
            // Same path as CoachLabel, but for getCoachName.
            [Register ("getCoachName", "()Lcom/syrelor/resources/entity/ui/Label;", "")] get  {
                const string __id = "getCoachName.()Lcom/syrelor/resources/entity/ui/Label;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.Label> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        public unsafe global::Com.Syrelor.Velrevia.Feature.Stats.Football.Lineup.FootballFieldLineupUi Field {
            // Calls getField and wraps the result as a FootballFieldLineupUi; TransferLocalRef
            // hands the returned local reference to that wrapper.
            [Register ("getField", "()Lcom/syrelor/velrevia/feature/stats/football/lineup/FootballFieldLineupUi;", "")] get  {
                const string __id = "getField.()Lcom/syrelor/velrevia/feature/stats/football/lineup/FootballFieldLineupUi;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Feature.Stats.Football.Lineup.FootballFieldLineupUi> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        public unsafe global::Com.Syrelor.Resources.Entity.ColorKMM SelectedTabUnderlineColor {
            // Calls getSelectedTabUnderlineColor and wraps the ColorKMM result in the same way.
            [Register ("getSelectedTabUnderlineColor", "()Lcom/syrelor/resources/entity/ColorKMM;", "")] get  {
                const string __id = "getSelectedTabUnderlineColor.()Lcom/syrelor/resources/entity/ColorKMM;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        public unsafe global::System.Collections.Generic.IList<global::Com.Syrelor.Velrevia.Feature.Stats.Football.Lineup.FootballLineupPageUi>? Squad {
            // Calls getSquad and turns the returned java.util.List handle into an IList of
            // FootballLineupPageUi. The property type is nullable, but the ! still suppresses the
            // warning on the return.
            [Register ("getSquad", "()Ljava/util/List;", "")] get  {
                const string __id = "getSquad.()Ljava/util/List;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return global::Android.Runtime.JavaList<global::Com.Syrelor.Velrevia.Feature.Stats.Football.Lineup.FootballLineupPageUi>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        public unsafe global::Com.Syrelor.Resources.Entity.UI.Label Tactic {
            // Calls getTactic; same path as the other Label getters.
            [Register ("getTactic", "()Lcom/syrelor/resources/entity/ui/Label;", "")] get  {
                const string __id = "getTactic.()Lcom/syrelor/resources/entity/ui/Label;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.Label> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        public unsafe global::Com.Syrelor.Resources.Entity.UI.Label TacticLabel {
            // Calls getTacticLabel; the __id key pairs the method name with its JNI signature.
            [Register ("getTacticLabel", "()Lcom/syrelor/resources/entity/ui/Label;", "")] get  {
                const string __id = "getTacticLabel.()Lcom/syrelor/resources/entity/ui/Label;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.Label> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        public unsafe string TeamLogo {
            // Calls getTeamLogo. GetString converts the Java string into a .NET string and, with
            // TransferLocalRef, releases the local reference. The property is declared non-null,
            // while the constructor accepts a null teamLogo.
            [Register ("getTeamLogo", "()Ljava/lang/String;", "")] get  {
                const string __id = "getTeamLogo.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        public unsafe global::Com.Syrelor.Resources.Entity.ImageKMM TeamPlaceholder {
            // Calls getTeamPlaceholder and wraps the returned ImageKMM.
            [Register ("getTeamPlaceholder", "()Lcom/syrelor/resources/entity/ImageKMM;", "")] get  {
                const string __id = "getTeamPlaceholder.()Lcom/syrelor/resources/entity/ImageKMM;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ImageKMM> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

#pragma warning disable CS1591
        // Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.lineup']/class[@name='FootballTeamLineupUi']/method[@name='component1' and count(parameter)=0]"
        [Register ("component1", "()Lcom/syrelor/resources/entity/ui/Label;", "")]
        public unsafe global::Com.Syrelor.Resources.Entity.UI.Label? Component1 ()
        {
            // Calls the Java method component1 and wraps its Label result. Unlike the property
            // getters, the return type is nullable, so a zero handle is reported as null without
            // suppression.
            const string __id = "component1.()Lcom/syrelor/resources/entity/ui/Label;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.Label> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.lineup']/class[@name='FootballTeamLineupUi']/method[@name='component2' and count(parameter)=0]"
        [Register ("component2", "()Lcom/syrelor/resources/entity/ui/Label;", "")]
        public unsafe global::Com.Syrelor.Resources.Entity.UI.Label? Component2 ()
        {
            // Calls component2; same path and nullable Label result as Component1.
            const string __id = "component2.()Lcom/syrelor/resources/entity/ui/Label;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.Label> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.lineup']/class[@name='FootballTeamLineupUi']/method[@name='component3' and count(parameter)=0]"
        [Register ("component3", "()Lcom/syrelor/resources/entity/ui/Label;", "")]
        public unsafe global::Com.Syrelor.Resources.Entity.UI.Label? Component3 ()
        {
            // Calls component3 and wraps its Label result.
            const string __id = "component3.()Lcom/syrelor/resources/entity/ui/Label;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.Label> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.lineup']/class[@name='FootballTeamLineupUi']/method[@name='component4' and count(parameter)=0]"
        [Register ("component4", "()Lcom/syrelor/resources/entity/ui/Label;", "")]
        public unsafe global::Com.Syrelor.Resources.Entity.UI.Label? Component4 ()
        {
            // Calls component4, the last of the four methods returning a Label.
            const string __id = "component4.()Lcom/syrelor/resources/entity/ui/Label;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.Label> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.lineup']/class[@name='FootballTeamLineupUi']/method[@name='component5' and count(parameter)=0]"
        [Register ("component5", "()Ljava/lang/String;", "")]
        public unsafe string? Component5 ()
        {
            // Calls component5 and converts the Java string with GetString, so a zero handle gives
            // a null .NET string.
            const string __id = "component5.()Ljava/lang/String;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.lineup']/class[@name='FootballTeamLineupUi']/method[@name='component6' and count(parameter)=0]"
        [Register ("component6", "()Lcom/syrelor/resources/entity/ImageKMM;", "")]
        public unsafe global::Com.Syrelor.Resources.Entity.ImageKMM? Component6 ()
        {
            // Calls component6 and wraps its ImageKMM result.
            const string __id = "component6.()Lcom/syrelor/resources/entity/ImageKMM;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ImageKMM> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.lineup']/class[@name='FootballTeamLineupUi']/method[@name='component7' and count(parameter)=0]"
        [Register ("component7", "()Lcom/syrelor/velrevia/feature/stats/football/lineup/FootballFieldLineupUi;", "")]
        public unsafe global::Com.Syrelor.Velrevia.Feature.Stats.Football.Lineup.FootballFieldLineupUi? Component7 ()
        {
            // Calls component7 and wraps its FootballFieldLineupUi result.
            const string __id = "component7.()Lcom/syrelor/velrevia/feature/stats/football/lineup/FootballFieldLineupUi;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Feature.Stats.Football.Lineup.FootballFieldLineupUi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.lineup']/class[@name='FootballTeamLineupUi']/method[@name='component8' and count(parameter)=0]"
        [Register ("component8", "()Lcom/syrelor/resources/entity/ColorKMM;", "")]
        public unsafe global::Com.Syrelor.Resources.Entity.ColorKMM? Component8 ()
        {
            // Calls component8 and wraps its ColorKMM result.
            const string __id = "component8.()Lcom/syrelor/resources/entity/ColorKMM;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.lineup']/class[@name='FootballTeamLineupUi']/method[@name='component9' and count(parameter)=0]"
        [Register ("component9", "()Ljava/util/List;", "")]
        public unsafe global::System.Collections.Generic.IList<global::Com.Syrelor.Velrevia.Feature.Stats.Football.Lineup.FootballLineupPageUi>? Component9 ()
        {
            // Calls component9 and converts the returned java.util.List handle through
            // JavaList.FromJniHandle, as Squad does.
            const string __id = "component9.()Ljava/util/List;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            return global::Android.Runtime.JavaList<global::Com.Syrelor.Velrevia.Feature.Stats.Football.Lineup.FootballLineupPageUi>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.lineup']/class[@name='FootballTeamLineupUi']/method[@name='copy' and count(parameter)=9 and parameter[1][@type='com.syrelor.resources.entity.ui.Label'] and parameter[2][@type='com.syrelor.resources.entity.ui.Label'] and parameter[3][@type='com.syrelor.resources.entity.ui.Label'] and parameter[4][@type='com.syrelor.resources.entity.ui.Label'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='com.syrelor.resources.entity.ImageKMM'] and parameter[7][@type='com.syrelor.velrevia.feature.stats.football.lineup.FootballFieldLineupUi'] and parameter[8][@type='com.syrelor.resources.entity.ColorKMM'] and parameter[9][@type='java.util.List&lt;com.syrelor.velrevia.feature.stats.football.lineup.FootballLineupPageUi&gt;']]"
        [Register ("copy", "(Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;Ljava/lang/String;Lcom/syrelor/resources/entity/ImageKMM;Lcom/syrelor/velrevia/feature/stats/football/lineup/FootballFieldLineupUi;Lcom/syrelor/resources/entity/ColorKMM;Ljava/util/List;)Lcom/syrelor/velrevia/feature/stats/football/lineup/FootballTeamLineupUi;", "")]
        public unsafe global::Com.Syrelor.Velrevia.Feature.Stats.Football.Lineup.FootballTeamLineupUi? Copy (global::Com.Syrelor.Resources.Entity.UI.Label? tacticLabel, global::Com.Syrelor.Resources.Entity.UI.Label? tactic, global::Com.Syrelor.Resources.Entity.UI.Label? coachLabel, global::Com.Syrelor.Resources.Entity.UI.Label? coachName, string? teamLogo, global::Com.Syrelor.Resources.Entity.ImageKMM? teamPlaceholder, global::Com.Syrelor.Velrevia.Feature.Stats.Football.Lineup.FootballFieldLineupUi? @field, global::Com.Syrelor.Resources.Entity.ColorKMM? selectedTabUnderlineColor, global::System.Collections.Generic.IList<global::Com.Syrelor.Velrevia.Feature.Stats.Football.Lineup.FootballLineupPageUi>? squad)
        {
            // The key uses the copy method name and the full signature, including the returned
            // class descriptor, which must match the Java method exactly.
            const string __id = "copy.(Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;Ljava/lang/String;Lcom/syrelor/resources/entity/ImageKMM;Lcom/syrelor/velrevia/feature/stats/football/lineup/FootballFieldLineupUi;Lcom/syrelor/resources/entity/ColorKMM;Ljava/util/List;)Lcom/syrelor/velrevia/feature/stats/football/lineup/FootballTeamLineupUi;";
            // Same conversion as in the constructor: a new local string reference, zero when
            // teamLogo is null.
            global::System.IntPtr native_teamLogo = global::Android.Runtime.JNIEnv.NewString (teamLogo);
            // Converts squad into a local Java list reference for this call only; null gives zero.
            global::System.IntPtr native_squad = global::Android.Runtime.JavaList<global::Com.Syrelor.Velrevia.Feature.Stats.Football.Lineup.FootballLineupPageUi>.ToLocalJniHandle (squad);
            try {
                // The slot order repeats the constructor's, so both must change together if the
                // signature changes.
                var __args = stackalloc JniArgumentValue [9];
                // Any parameter may be null here; it becomes IntPtr.Zero, and Java receives null
                // for that position.
                __args [0] = new JniArgumentValue (tacticLabel == null ? IntPtr.Zero : ((global::Java.Lang.Object) tacticLabel).Handle);
                __args [1] = new JniArgumentValue (tactic == null ? IntPtr.Zero : ((global::Java.Lang.Object) tactic).Handle);
                __args [2] = new JniArgumentValue (coachLabel == null ? IntPtr.Zero : ((global::Java.Lang.Object) coachLabel).Handle);
                __args [3] = new JniArgumentValue (coachName == null ? IntPtr.Zero : ((global::Java.Lang.Object) coachName).Handle);
                __args [4] = new JniArgumentValue (native_teamLogo);
                __args [5] = new JniArgumentValue (teamPlaceholder == null ? IntPtr.Zero : ((global::Java.Lang.Object) teamPlaceholder).Handle);
                __args [6] = new JniArgumentValue (@field == null ? IntPtr.Zero : ((global::Java.Lang.Object) @field).Handle);
                __args [7] = new JniArgumentValue (selectedTabUnderlineColor == null ? IntPtr.Zero : ((global::Java.Lang.Object) selectedTabUnderlineColor).Handle);
                __args [8] = new JniArgumentValue (native_squad);
                // Invokes copy non-virtually on this instance and passes all nine slots.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                // Wraps whatever Java object copy returns. This wrapper keeps its own handle
                // unchanged.
                return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Feature.Stats.Football.Lineup.FootballTeamLineupUi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Deletes the two local references made for this call, whether or not the
                // invocation throws.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_teamLogo);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_squad);
                // Keeps every argument wrapper reachable until the Java call has finished with the
                // raw handles.
                GC.KeepAlive (tacticLabel);
                GC.KeepAlive (tactic);
                GC.KeepAlive (coachLabel);
                GC.KeepAlive (coachName);
                GC.KeepAlive (teamPlaceholder);
                GC.KeepAlive (@field);
                GC.KeepAlive (selectedTabUnderlineColor);
                GC.KeepAlive (squad);
            }
        }
#pragma warning restore CS1591
    }
}
