/*
 * Wraps a Java fragment class so managed code can create it and reach it, with the Java object
 * doing all the work. Every member passes through the shared _members table, which ties the JNI
 * class name to this managed type. The public constructor creates the Java object when no handle
 * is bound yet. CreateViewModel calls the Java createViewModel method and wraps the object it
 * returns as a CyclingStatsViewModel.
 */
using System;
using Android.Runtime;
using Com.Fenviren.Velrevia.UI.Stats.Common;
using Com.Fenviren.Velrevia.UI.Stats.Common.Viewmodel;

namespace Com.Fenviren.Velrevia.UI.Stats.Cycling {
  [global::Android.Runtime.RegisterAttribute ("com/fenviren/velrevia/ui/stats/cycling/CyclingStatsFragment", DoNotGenerateAcw=true)]
  public sealed class CyclingStatsFragment : global::Com.Fenviren.Velrevia.UI.Stats.Common.StatsContainerFragment {
    internal static IntPtr class_ref {
      get {
        return _members.JniPeerType.PeerReference.Handle;
      }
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

    /// <summary>
    /// The class name here must match the Java class exactly, because class_ref, ThresholdClass and
    /// ThresholdType all resolve their handles and type from this one table.
    /// </summary>
    static readonly global::Java.Interop.JniPeerMembers _members =
      new XAPeerMembers ("com/fenviren/velrevia/ui/stats/cycling/CyclingStatsFragment", typeof (CyclingStatsFragment));

    /// <summary>
    /// Wraps a Java object that already exists instead of creating one, and transfer says whether
    /// this peer takes over the reference it is given.
    /// </summary>
    internal CyclingStatsFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
    {}

    [global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
    public unsafe CyclingStatsFragment ()
      : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
      // A non-zero handle means a Java object is already bound to this peer, so the constructor
      // returns rather than creating a second one.
      if (Handle != IntPtr.Zero)
        return;

      // StartCreateInstance produces the Java object for the runtime type, SetHandle binds it to
      // this peer, and FinishCreateInstance completes construction with the no-argument ()V
      // signature, in that order.
      var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
      SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
      _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
    }

    [global::Android.Runtime.RegisterAttribute ("createViewModel", "()Lcom/fenviren/velrevia/ui/stats/cycling/CyclingStatsViewModel;", "")]
    protected override unsafe global::Com.Fenviren.Velrevia.UI.Stats.Common.Viewmodel.BaseStateViewModel CreateViewModel ()
    {
      const string __id = "createViewModel.()Lcom/fenviren/velrevia/ui/stats/cycling/CyclingStatsViewModel;";
      // The call is dispatched virtually, so whichever Java class overrides createViewModel
      // supplies the view model.
      var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
      // TransferLocalRef hands the returned local reference to the wrapper, which releases it;
      // callers see only the BaseStateViewModel return type.
      return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.UI.Stats.Cycling.CyclingStatsViewModel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
    }
  }
}
