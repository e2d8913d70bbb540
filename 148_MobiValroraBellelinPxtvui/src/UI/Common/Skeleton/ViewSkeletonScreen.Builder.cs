/*
 * Holds the callable methods of ViewSkeletonScreen.Builder and of ViewSkeletonScreen itself. Each
 * builder setter (Animate, Duration, EndAlpha, Load, StartAlpha) calls the matching Java method
 * with one argument and wraps the builder it returns, so calls chain until Show returns the
 * ViewSkeletonScreen, which offers its own Show and Hide. Every virtual method also has a cached
 * delegate and a native thunk, so Java can reach a managed override: the thunk finds the managed
 * peer, calls the method and, for builder methods, returns the result as a local JNI handle. The
 * _members tables and constructors of both classes are declared in the partial part next to this
 * one.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Android.Views;
using System.Diagnostics.CodeAnalysis;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton
{
    public partial class ViewSkeletonScreen {

    public partial class Builder {

    // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.skeleton']/class[@name='ViewSkeletonScreen.Builder']/method[@name='animate' and count(parameter)=1 and parameter[1][@type='boolean']]"
    [Register ("animate", "(Z)Lmobi/valrora/bellelin/pxtvui/ui/common/skeleton/ViewSkeletonScreen$Builder;", "GetAnimate_ZHandler")]
    public virtual unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.ViewSkeletonScreen.Builder Animate (bool animate)
    {
        // The key has the form name.signature, and InvokeVirtualObjectMethod uses it to look up
        // the Java method.
        const string __id = "animate.(Z)Lmobi/valrora/bellelin/pxtvui/ui/common/skeleton/ViewSkeletonScreen$Builder;";
        try {
            // One JNI argument slot, holding the Java boolean.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (animate);
            // A virtual call, so a Java subclass that overrides animate also has its version run.
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            // TransferLocalRef gives the wrapper ownership of the returned local reference.
            // Because a builder comes back, calls can chain, as in new
            // Builder(view).Load(id).Duration(d).Show().
            return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.ViewSkeletonScreen.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        } finally {
        }
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.skeleton']/class[@name='ViewSkeletonScreen.Builder']/method[@name='duration' and count(parameter)=1 and parameter[1][@type='int']]"
    [Register ("duration", "(I)Lmobi/valrora/bellelin/pxtvui/ui/common/skeleton/ViewSkeletonScreen$Builder;", "GetDuration_IHandler")]
    public virtual unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.ViewSkeletonScreen.Builder Duration (int duration)
    {
        // Same pattern as Animate with a Java int. The meaning and unit of duration are up to the
        // Java side; nothing is checked here.
        const string __id = "duration.(I)Lmobi/valrora/bellelin/pxtvui/ui/common/skeleton/ViewSkeletonScreen$Builder;";
        try {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (duration);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.ViewSkeletonScreen.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        } finally {
        }
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.skeleton']/class[@name='ViewSkeletonScreen.Builder']/method[@name='endAlpha' and count(parameter)=1 and parameter[1][@type='float']]"
    [Register ("endAlpha", "(F)Lmobi/valrora/bellelin/pxtvui/ui/common/skeleton/ViewSkeletonScreen$Builder;", "GetEndAlpha_FHandler")]
    public virtual unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.ViewSkeletonScreen.Builder EndAlpha (float alpha)
    {
        // The alpha goes across unchanged as a Java float. Values outside 0 to 1, such as 1.5f,
        // are not rejected on this side.
        const string __id = "endAlpha.(F)Lmobi/valrora/bellelin/pxtvui/ui/common/skeleton/ViewSkeletonScreen$Builder;";
        try {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (alpha);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.ViewSkeletonScreen.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        } finally {
        }
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.skeleton']/class[@name='ViewSkeletonScreen.Builder']/method[@name='load' and count(parameter)=1 and parameter[1][@type='int']]"
    [Register ("load", "(I)Lmobi/valrora/bellelin/pxtvui/ui/common/skeleton/ViewSkeletonScreen$Builder;", "GetLoad_IHandler")]
    public virtual unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.ViewSkeletonScreen.Builder Load (int skeletonLayoutResID)
    {
        // skeletonLayoutResID is passed as a plain Java int; nothing on this side checks that it
        // names an existing layout.
        const string __id = "load.(I)Lmobi/valrora/bellelin/pxtvui/ui/common/skeleton/ViewSkeletonScreen$Builder;";
        try {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (skeletonLayoutResID);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.ViewSkeletonScreen.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        } finally {
        }
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.skeleton']/class[@name='ViewSkeletonScreen.Builder']/method[@name='show' and count(parameter)=0]"
    [Register ("show", "()Lmobi/valrora/bellelin/pxtvui/ui/common/skeleton/ViewSkeletonScreen;", "GetShowHandler")]
    public virtual unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.ViewSkeletonScreen Show ()
    {
        const string __id = "show.()Lmobi/valrora/bellelin/pxtvui/ui/common/skeleton/ViewSkeletonScreen;";
        try {
            // show takes no arguments, so null is passed as the argument array.
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            // The result is a ViewSkeletonScreen rather than a builder, which ends the chain.
            return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.ViewSkeletonScreen> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        } finally {
        }
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.skeleton']/class[@name='ViewSkeletonScreen.Builder']/method[@name='startAlpha' and count(parameter)=1 and parameter[1][@type='float']]"
    [Register ("startAlpha", "(F)Lmobi/valrora/bellelin/pxtvui/ui/common/skeleton/ViewSkeletonScreen$Builder;", "GetStartAlpha_FHandler")]
    public virtual unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.ViewSkeletonScreen.Builder StartAlpha (float alpha)
    {
        // The counterpart of EndAlpha, using the same float call pattern.
        const string __id = "startAlpha.(F)Lmobi/valrora/bellelin/pxtvui/ui/common/skeleton/ViewSkeletonScreen$Builder;";
        try {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (alpha);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.ViewSkeletonScreen.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        } finally {
        }
    }
    
    /// <summary>
    /// Delegate for n_Animate_Z. GetAnimate_ZHandler, the connector named in Animate's Register
    /// attribute, creates it on the first request, and it is reused afterwards.
    /// </summary>
    static Delegate? cb_animate_Z;
#pragma warning disable 0169
	static Delegate GetAnimate_ZHandler ()
	{
		if (cb_animate_Z is null)
			cb_animate_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_Animate_Z);
		return cb_animate_Z;
	}

	/// <summary>
	/// Entry point from Java. It resolves the builder without taking over native__this, runs
	/// Animate (possibly overridden), and turns the returned builder into a new local reference
	/// that Java receives as the return value.
	/// </summary>
	static IntPtr n_Animate_Z (IntPtr jnienv, IntPtr native__this, bool animate)
	{
		global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.ViewSkeletonScreen.Builder __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.ViewSkeletonScreen.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.Animate (animate));
	}
#pragma warning restore 0169
    
    /// <summary>
    /// Delegate cache for the Duration thunk, filled once by GetDuration_IHandler.
    /// </summary>
    static Delegate? cb_duration_I;
#pragma warning disable 0169
	static Delegate GetDuration_IHandler ()
	{
		if (cb_duration_I is null)
			cb_duration_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_Duration_I);
		return cb_duration_I;
	}

	/// <summary>
	/// The Java int arrives unchanged as duration; the result of Duration goes back to Java as a
	/// local handle.
	/// </summary>
	static IntPtr n_Duration_I (IntPtr jnienv, IntPtr native__this, int duration)
	{
		global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.ViewSkeletonScreen.Builder __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.ViewSkeletonScreen.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.Duration (duration));
	}
#pragma warning restore 0169
    
    /// <summary>
    /// Delegate cache for the EndAlpha thunk, filled once by GetEndAlpha_FHandler.
    /// </summary>
    static Delegate? cb_endAlpha_F;
#pragma warning disable 0169
	static Delegate GetEndAlpha_FHandler ()
	{
		if (cb_endAlpha_F is null)
			cb_endAlpha_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_L) n_EndAlpha_F);
		return cb_endAlpha_F;
	}

	/// <summary>
	/// Forwards the Java float to EndAlpha and hands the resulting builder back as a local handle.
	/// </summary>
	static IntPtr n_EndAlpha_F (IntPtr jnienv, IntPtr native__this, float alpha)
	{
		global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.ViewSkeletonScreen.Builder __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.ViewSkeletonScreen.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.EndAlpha (alpha));
	}
#pragma warning restore 0169
    
    /// <summary>
    /// Delegate cache for the Load thunk, filled once by GetLoad_IHandler.
    /// </summary>
    static Delegate? cb_load_I;
#pragma warning disable 0169
	static Delegate GetLoad_IHandler ()
	{
		if (cb_load_I is null)
			cb_load_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_Load_I);
		return cb_load_I;
	}

	/// <summary>
	/// Forwards the layout id to Load and returns its builder to Java as a local handle.
	/// </summary>
	static IntPtr n_Load_I (IntPtr jnienv, IntPtr native__this, int skeletonLayoutResID)
	{
		global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.ViewSkeletonScreen.Builder __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.ViewSkeletonScreen.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.Load (skeletonLayoutResID));
	}
#pragma warning restore 0169
    
    /// <summary>
    /// This cb_show belongs to Builder. It is separate from the cb_show of ViewSkeletonScreen
    /// further down, even though the names are the same.
    /// </summary>
    static Delegate? cb_show;
#pragma warning disable 0169
	static Delegate GetShowHandler ()
	{
		if (cb_show is null)
			cb_show = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Show);
		return cb_show;
	}

	/// <summary>
	/// Unlike the outer n_Show, this one returns a value: the ViewSkeletonScreen produced by
	/// Builder.Show, as a local handle.
	/// </summary>
	static IntPtr n_Show (IntPtr jnienv, IntPtr native__this)
	{
		global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.ViewSkeletonScreen.Builder __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.ViewSkeletonScreen.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.Show ());
	}
#pragma warning restore 0169
    
    /// <summary>
    /// Delegate cache for the StartAlpha thunk, filled once by GetStartAlpha_FHandler.
    /// </summary>
    static Delegate? cb_startAlpha_F;
#pragma warning disable 0169
	static Delegate GetStartAlpha_FHandler ()
	{
		if (cb_startAlpha_F is null)
			cb_startAlpha_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_L) n_StartAlpha_F);
		return cb_startAlpha_F;
	}

	/// <summary>
	/// Forwards the Java float to StartAlpha and returns the builder to Java as a local handle.
	/// </summary>
	static IntPtr n_StartAlpha_F (IntPtr jnienv, IntPtr native__this, float alpha)
	{
		global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.ViewSkeletonScreen.Builder __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.ViewSkeletonScreen.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.StartAlpha (alpha));
	}
#pragma warning restore 0169
    }
    
    /// <summary>
    /// From here on the members belong to ViewSkeletonScreen and not to Builder. This is the
    /// delegate cache for the Hide thunk.
    /// </summary>
    static Delegate? cb_hide;
#pragma warning disable 0169
    static Delegate GetHideHandler ()
       {
        if (cb_hide is null)
         cb_hide = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Hide);
        return cb_hide;
       }
    
    	/// <summary>
    	/// Resolves the screen's managed peer and calls Hide (possibly overridden); nothing is
    	/// returned to Java.
    	/// </summary>
    	static void n_Hide (IntPtr jnienv, IntPtr native__this)
    	{
    		global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.ViewSkeletonScreen __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.ViewSkeletonScreen> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
    		__this.Hide ();
    	}
#pragma warning restore 0169

    // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.skeleton']/class[@name='ViewSkeletonScreen']/method[@name='hide' and count(parameter)=0]"
    [Register ("hide", "()V", "GetHideHandler")]
    public virtual unsafe void Hide ()
    {
        // hide takes no arguments, so InvokeVirtualVoidMethod gets null for the argument array.
        const string __id = "hide.()V";
        try {
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        } finally {
        }
    }
        
        /// <summary>
        /// These cb_show, GetShowHandler and n_Show belong to ViewSkeletonScreen and are separate
        /// from the members of the same names inside Builder. Each Register attribute finds its
        /// connector in its own declaring type, so renaming one set leaves the other unaffected.
        /// </summary>
        static Delegate? cb_show;
#pragma warning disable 0169
        static Delegate GetShowHandler ()
           {
            if (cb_show is null)
             cb_show = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Show);
            return cb_show;
           }

        	/// <summary>
        	/// Resolves the screen's managed peer and calls its void Show; nothing is returned to
        	/// Java.
        	/// </summary>
        	static void n_Show (IntPtr jnienv, IntPtr native__this)
        	{
        		global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.ViewSkeletonScreen __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.ViewSkeletonScreen> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        		__this.Show ();
        	}
#pragma warning restore 0169

    // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.skeleton']/class[@name='ViewSkeletonScreen']/method[@name='show' and count(parameter)=0]"
    [Register ("show", "()V", "GetShowHandler")]
    public virtual unsafe void Show ()
    {
        // Unlike Builder.Show, this show takes no arguments and returns void.
        const string __id = "show.()V";
        try {
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        } finally {
        }
    }

}
}
