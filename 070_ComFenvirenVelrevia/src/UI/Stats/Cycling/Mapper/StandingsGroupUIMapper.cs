/*
 * Gives C# access to a Java mapper whose single bound operation takes cycling standings data and
 * returns a GroupUI display object. A caller builds it with the no-argument constructor, or reads
 * one from the view model's StandingsGroupUIMapper property. It then calls MapFrom with the
 * overall standings, one group's standings and the map of selected filters. The mapping itself
 * runs in Java; this wrapper only turns arguments into JNI values and wraps the result.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Fenviren.Velrevia.UI.Stats.Cycling.Mapper {
	[global::Android.Runtime.Register ("com/fenviren/velrevia/ui/stats/cycling/mapper/StandingsGroupUIMapper", DoNotGenerateAcw=true)]
	public sealed class StandingsGroupUIMapper : global::Java.Lang.Object {

		/// <summary>
		/// Wraps the nested Java class of the same name; only peer plumbing is bound, so none of
		/// its Java members can be called through this type.
		/// </summary>
		[global::Android.Runtime.Register ("com/fenviren/velrevia/ui/stats/cycling/mapper/StandingsGroupUIMapper$WhenMappings", DoNotGenerateAcw=true)]
		public sealed class WhenMappings : global::Java.Lang.Object {
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/ui/stats/cycling/mapper/StandingsGroupUIMapper$WhenMappings", typeof (WhenMappings));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal WhenMappings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

		/// <summary>
		/// Resolves and caches this class's Java methods; each __id must match the Java name and
		/// signature exactly.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/ui/stats/cycling/mapper/StandingsGroupUIMapper", typeof (StandingsGroupUIMapper));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal StandingsGroupUIMapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe StandingsGroupUIMapper () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Maps one group's standings to a GroupUI, using the overall standings and the selected
		/// filters, a map keyed by Filter.Type with string values.
		/// </summary>
		[Register ("mapFrom", "(Lcom/fenviren/velrevia/domain/entity/stats/cycling/Standings;Lcom/fenviren/velrevia/domain/entity/stats/cycling/GroupStandings;Ljava/util/Map;)Lcom/fenviren/velrevia/ui/stats/cycling/page/entity/GroupUI;", "")]
		public unsafe global::Com.Fenviren.Velrevia.UI.Stats.Cycling.Page.Entity.GroupUI MapFrom (global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Cycling.Standings standings, global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Cycling.GroupStandings group, global::System.Collections.Generic.IDictionary<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Cycling.Filter.Type, string> selectedFilters)
		{
			const string __id = "mapFrom.(Lcom/fenviren/velrevia/domain/entity/stats/cycling/Standings;Lcom/fenviren/velrevia/domain/entity/stats/cycling/GroupStandings;Ljava/util/Map;)Lcom/fenviren/velrevia/ui/stats/cycling/page/entity/GroupUI;";
			// The managed dictionary is turned into a Java Map local reference before the call,
			// because JNI can only pass Java references.
			IntPtr native_selectedFilters = global::Android.Runtime.JavaDictionary<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Cycling.Filter.Type, string>.ToLocalJniHandle (selectedFilters);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue ((standings == null) ? IntPtr.Zero : ((global::Java.Lang.Object) standings).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((group == null) ? IntPtr.Zero : ((global::Java.Lang.Object) group).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_selectedFilters);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The returned local reference is owned by the wrapper from here on; a Java null
				// result becomes null.
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.UI.Stats.Cycling.Page.Entity.GroupUI> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the map's local reference and keeps the three managed arguments alive
				// until after the Java call, whether it returned or threw.
				JNIEnv.DeleteLocalRef (native_selectedFilters);
				global::System.GC.KeepAlive (standings);
				global::System.GC.KeepAlive (group);
				global::System.GC.KeepAlive (selectedFilters);
			}
		}
	}
}
