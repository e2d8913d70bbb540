/*
 * Wraps a Java object that holds a Label and an ImageKMM, so that .NET code can create it and read
 * those two values through JNI. One static member table, keyed on the Java class name, serves
 * every call. The constructor builds the Java instance from the two arguments. Each getter,
 * component method and Copy calls the Java method of the same name and JNI signature, then wraps
 * the returned Java reference as a managed object. No value is stored on the .NET side, so every
 * read crosses into Java again.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Syrelor.Velrevia.Feature.Stats.Football.Lineup
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.lineup']/class[@name='FootballPlayerBadgeUi']"
    [Register("com/syrelor/velrevia/feature/stats/football/lineup/FootballPlayerBadgeUi", DoNotGenerateAcw = true)]
    public sealed class FootballPlayerBadgeUi : Java.Lang.Object
    {
        /// <summary>
        /// Handle of the Java class, read from the shared member table, so that other binding code
        /// in the assembly can reach the class without looking it up again by name.
        /// </summary>
        internal static new nint class_ref => _members.JniPeerType.PeerReference.Handle;

        /// <summary>
        /// Exposes the static member table to the base class, which uses it to resolve method IDs
        /// for this exact Java class rather than a base class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// The Threshold pair tells the runtime which Java class and which managed type this
        /// wrapper stops at when it dispatches calls.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override nint ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        /// <summary>
        /// Reports the managed type registered in the member table, which is always
        /// FootballPlayerBadgeUi here.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Wraps a Java object that already exists, for example one returned by GetObject; transfer
        /// decides whether this wrapper takes over the given reference or leaves it to the caller.
        /// </summary>
        internal FootballPlayerBadgeUi (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Built once per type from the Java class name and the managed type. Every __id string
        /// used below is resolved against this table, so the name must match the Java class
        /// exactly.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/feature/stats/football/lineup/FootballPlayerBadgeUi", typeof (FootballPlayerBadgeUi));
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.lineup']/class[@name='FootballPlayerBadgeUi']/constructor[@name='FootballPlayerBadgeUi' and count(parameter)=2 and parameter[1][@type='com.syrelor.resources.entity.ui.Label'] and parameter[2][@type='com.syrelor.resources.entity.ImageKMM']]"
        [Register (".ctor", "(Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ImageKMM;)V", "")]
        public unsafe FootballPlayerBadgeUi (global::Com.Syrelor.Resources.Entity.UI.Label? text, global::Com.Syrelor.Resources.Entity.ImageKMM? icon) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base constructor runs with a zero handle. If a handle is already set at this
            // point, the wrapper is already bound to a Java object, and creating a second one
            // would leave one of them orphaned.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // Arguments go in the order of the JNI signature: index 0 is the Label and index 1
                // is the ImageKMM. A null argument is passed as IntPtr.Zero, so Java receives
                // null; for example, an icon of null leaves __args[1] as zero.
                var __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (text == null ? IntPtr.Zero : ((global::Java.Lang.Object) text).Handle);
                __args [1] = new JniArgumentValue (icon == null ? IntPtr.Zero : ((global::Java.Lang.Object) icon).Handle);
                // Start creates the Java instance. SetHandle then binds this wrapper to it and
                // takes over the local reference. Finish completes construction with the same
                // signature and arguments, so the handle has to be set between the two calls.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ImageKMM;)V", GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ImageKMM;)V", this, __args);
            } finally {
                // The arguments hold only raw handles. Keeping both wrappers reachable until the
                // JNI calls return stops their Java references from being released while the calls
                // are still running.
                GC.KeepAlive (text);
                GC.KeepAlive (icon);
            }
        }

        public unsafe global::Com.Syrelor.Resources.Entity.ImageKMM Icon {
            [Register ("getIcon", "()Lcom/syrelor/resources/entity/ImageKMM;", "")] get  {
                const string __id = "getIcon.()Lcom/syrelor/resources/entity/ImageKMM;";
                // Calls getIcon on this exact class, bypassing any override. __id joins the method
                // name and its JNI signature with a dot, and the table uses that key to find the
                // method ID.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                // TransferLocalRef hands the returned local reference to the wrapper. The trailing
                // ! only silences the nullable warning; a null from Java still comes back as null.
                return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ImageKMM> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        public unsafe global::Com.Syrelor.Resources.Entity.UI.Label Text {
            [Register ("getText", "()Lcom/syrelor/resources/entity/ui/Label;", "")] get  {
                const string __id = "getText.()Lcom/syrelor/resources/entity/ui/Label;";
                // Same path as Icon, but it calls getText and wraps the result as a Label.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.Label> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

#pragma warning disable CS1591
        // Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.lineup']/class[@name='FootballPlayerBadgeUi']/method[@name='component1' and count(parameter)=0]"
        [Register ("component1", "()Lcom/syrelor/resources/entity/ui/Label;", "")]
        public unsafe global::Com.Syrelor.Resources.Entity.UI.Label? Component1 ()
        {
            const string __id = "component1.()Lcom/syrelor/resources/entity/ui/Label;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            // Calls the Java method component1 and wraps its Label result. Unlike Text, the return
            // type is marked nullable.
            return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.Label> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.lineup']/class[@name='FootballPlayerBadgeUi']/method[@name='component2' and count(parameter)=0]"
        [Register ("component2", "()Lcom/syrelor/resources/entity/ImageKMM;", "")]
        public unsafe global::Com.Syrelor.Resources.Entity.ImageKMM? Component2 ()
        {
            const string __id = "component2.()Lcom/syrelor/resources/entity/ImageKMM;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            // Calls component2 and wraps the ImageKMM it returns; a zero handle from Java gives
            // null.
            return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ImageKMM> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.lineup']/class[@name='FootballPlayerBadgeUi']/method[@name='copy' and count(parameter)=2 and parameter[1][@type='com.syrelor.resources.entity.ui.Label'] and parameter[2][@type='com.syrelor.resources.entity.ImageKMM']]"
        [Register ("copy", "(Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ImageKMM;)Lcom/syrelor/velrevia/feature/stats/football/lineup/FootballPlayerBadgeUi;", "")]
        public unsafe global::Com.Syrelor.Velrevia.Feature.Stats.Football.Lineup.FootballPlayerBadgeUi? Copy (global::Com.Syrelor.Resources.Entity.UI.Label? text, global::Com.Syrelor.Resources.Entity.ImageKMM? icon)
        {
            const string __id = "copy.(Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ImageKMM;)Lcom/syrelor/velrevia/feature/stats/football/lineup/FootballPlayerBadgeUi;";
            try {
                var __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (text == null ? IntPtr.Zero : ((global::Java.Lang.Object) text).Handle);
                __args [1] = new JniArgumentValue (icon == null ? IntPtr.Zero : ((global::Java.Lang.Object) icon).Handle);
                // Invokes copy on this instance with the same argument layout as the constructor.
                // The Java object that comes back is wrapped by GetObject, and this wrapper is
                // left untouched.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Feature.Stats.Football.Lineup.FootballPlayerBadgeUi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // As in the constructor, keeps the argument wrappers alive until the Java call has
                // used their handles.
                GC.KeepAlive (text);
                GC.KeepAlive (icon);
            }
        }

#pragma warning restore CS1591
    }
}
