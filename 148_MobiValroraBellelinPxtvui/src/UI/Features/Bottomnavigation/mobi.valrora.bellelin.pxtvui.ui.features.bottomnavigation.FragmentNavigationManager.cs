/*
 * Exposes a Java class to C#; it keeps per-tab stacks of string tags keyed by an int tab id. Each
 * member turns its arguments into JNI values, calls the Java method of the same name nonvirtually
 * and converts the result back. The C# type is sealed, so no managed override exists and no
 * virtual dispatch is needed. No state is kept on the C# side: the tab stacks, the list of
 * TabBarItem passed in and the FragmentManager all live in the Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Bottomnavigation
{
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.bottomnavigation']/class[@name='FragmentNavigationManager']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/bottomnavigation/FragmentNavigationManager", DoNotGenerateAcw=true)]
	public sealed class FragmentNavigationManager : global::Java.Lang.Object
	{
		/// <summary>
		/// Hides the base class_ref with the JNI handle of the FragmentNavigationManager Java
		/// class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Binds the Java class name to this managed type for lookups of constructor and method
		/// IDs.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/bottomnavigation/FragmentNavigationManager", typeof (FragmentNavigationManager));

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Trimming is not enabled for this library.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050", Justification = "AOT is not enabled for this library.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Points base-class JNI calls at this class's member table.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Trimming is not enabled for this library.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050", Justification = "AOT is not enabled for this library.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Marks the class boundary the runtime checks when dispatching; it is this class's own
			// handle.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Trimming is not enabled for this library.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050", Justification = "AOT is not enabled for this library.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Reports FragmentNavigationManager as the managed boundary type.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. It is internal, so only this assembly can create a peer
		/// from a raw handle.
		/// </summary>
		internal FragmentNavigationManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.bottomnavigation']/class[@name='FragmentNavigationManager']/constructor[@name='FragmentNavigationManager' and count(parameter)=2 and parameter[1][@type='java.util.List&lt;mobi.valrora.bellelin.pxtvui.models.TabBarItem&gt;'] and parameter[2][@type='androidx.fragment.app.FragmentManager']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/util/List;Landroidx/fragment/app/FragmentManager;)V", "")]
		public unsafe FragmentNavigationManager (global::System.Collections.Generic.IList<global::Mobi.Valrora.Bellelin.Pxtvui.Models.TabBarItem> tabBarItems, global::AndroidX.Fragment.App.FragmentManager fragmentManager) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already bound to this peer, no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			// Copies the managed list into a Java list as a local reference. The nonzero check in
			// the finally block covers a conversion that produced no reference.
			IntPtr native_tabBarItems = global::Android.Runtime.JavaList<global::Mobi.Valrora.Bellelin.Pxtvui.Models.TabBarItem>.ToLocalJniHandle (tabBarItems);
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_tabBarItems);
				// A null fragmentManager is passed to the Java constructor as null.
				__args [1] = new JniArgumentValue ((fragmentManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fragmentManager).Handle);
				// The descriptor string must be the same in StartCreateInstance,
				// FinishCreateInstance and the Register attribute. SetHandle runs in between so
				// that the Java constructor runs on this object.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/List;Landroidx/fragment/app/FragmentManager;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/List;Landroidx/fragment/app/FragmentManager;)V", this, __args);
			}
			finally
			{
				// Keeps both managed arguments reachable until the Java constructor has returned,
				// before the temporary list reference is deleted.
				global::System.GC.KeepAlive (tabBarItems);
				global::System.GC.KeepAlive (fragmentManager);
				if (native_tabBarItems != IntPtr.Zero)
					JNIEnv.DeleteLocalRef (native_tabBarItems);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.bottomnavigation']/class[@name='FragmentNavigationManager']/method[@name='isCurrentFragmentTopLevel' and count(parameter)=0]"
		public bool IsCurrentFragmentTopLevel {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Trimming is not enabled for this library.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050", Justification = "AOT is not enabled for this library.")]
			[global::Android.Runtime.Register ("isCurrentFragmentTopLevel", "()Z", "")]
			get {
				const string __id = "isCurrentFragmentTopLevel.()Z";
				// The Java boolean is returned as it is; nothing else is computed on the C# side.
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.bottomnavigation']/class[@name='FragmentNavigationManager']/method[@name='getTabStacks' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.bottomnavigation']/class[@name='FragmentNavigationManager']/method[@name='setTabStacks' and count(parameter)=1 and parameter[1][@type='java.util.HashMap&lt;java.lang.Integer, java.util.List&lt;java.lang.String&gt;&gt;']]"
		public unsafe global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, global::System.Collections.Generic.IList<string>> TabStacks {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Trimming is not enabled for this library.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050", Justification = "AOT is not enabled for this library.")]
			[global::Android.Runtime.Register ("getTabStacks", "()Ljava/util/HashMap;", "")]
			get {
				const string __id = "getTabStacks.()Ljava/util/HashMap;";
				// The getter returns a HashMap, which is the reason for the ()Ljava/util/HashMap;
				// descriptor.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Wraps the returned map as an IDictionary keyed by Java Integer, taking ownership
				// of the local reference. Lookups need Java.Lang.Integer keys, not C# int.
				return global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, global::System.Collections.Generic.IList<string>>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setTabStacks", "(Ljava/util/HashMap;)V", "")]
			set {
				const string __id = "setTabStacks.(Ljava/util/HashMap;)V";
				// Converts the managed dictionary into a Java HashMap local reference. The finally
				// block deletes that reference once setTabStacks has returned.
				IntPtr native_value = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, global::System.Collections.Generic.IList<string>>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps value reachable until the Java call has finished.
					global::System.GC.KeepAlive (value);
					if (native_value != IntPtr.Zero)
						JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.bottomnavigation']/class[@name='FragmentNavigationManager']/method[@name='addToTabStack' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("addToTabStack", "(ILjava/lang/String;)V", "")]
		public unsafe void AddToTabStack (int tabId, string fragmentTag)
		{
			const string __id = "addToTabStack.(ILjava/lang/String;)V";
			// Converts fragmentTag into a Java string local reference, which the finally block
			// deletes after the call.
			IntPtr native_fragmentTag = JNIEnv.NewString (fragmentTag);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The tab id is passed as a Java int primitive, so no reference needs cleanup.
				__args [0] = new JniArgumentValue (tabId);
				__args [1] = new JniArgumentValue (native_fragmentTag);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				if (native_fragmentTag != IntPtr.Zero)
					JNIEnv.DeleteLocalRef (native_fragmentTag);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.bottomnavigation']/class[@name='FragmentNavigationManager']/method[@name='clear' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("clear", "(I)V", "")]
		public unsafe void Clear (int tabId)
		{
			const string __id = "clear.(I)V";
			// Only a primitive is passed here, so no try/finally is needed to release references.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (tabId);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.bottomnavigation']/class[@name='FragmentNavigationManager']/method[@name='getFirstAvailableFragmentTag' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getFirstAvailableFragmentTag", "(I)Ljava/lang/String;", "")]
		public unsafe string? GetFirstAvailableFragmentTag (int tabId)
		{
			const string __id = "getFirstAvailableFragmentTag.(I)Ljava/lang/String;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (tabId);
			// Calls getFirstAvailableFragmentTag with the tab id and gets back a Java string
			// reference.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			// Copies the Java string into a managed string and releases the local reference. A
			// Java null becomes a C# null, as the string? return type allows.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.bottomnavigation']/class[@name='FragmentNavigationManager']/method[@name='hidePreviousFragment' and count(parameter)=0]"
		[global::Android.Runtime.Register ("hidePreviousFragment", "()Landroidx/fragment/app/FragmentTransaction;", "")]
		public unsafe global::AndroidX.Fragment.App.FragmentTransaction? HidePreviousFragment ()
		{
			const string __id = "hidePreviousFragment.()Landroidx/fragment/app/FragmentTransaction;";
			// Calls hidePreviousFragment with no arguments and gets back a FragmentTransaction
			// reference.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// Wraps the returned transaction, which may be null, taking over its local reference.
			// Committing it is left to the caller.
			return global::Java.Lang.Object.GetObject<global::AndroidX.Fragment.App.FragmentTransaction> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.bottomnavigation']/class[@name='FragmentNavigationManager']/method[@name='isAtRootOfTab' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("isAtRootOfTab", "(I)Z", "")]
		public unsafe bool IsAtRootOfTab (int tabId)
		{
			const string __id = "isAtRootOfTab.(I)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (tabId);
			// Returns the Java answer for the given tab id without change.
			var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.bottomnavigation']/class[@name='FragmentNavigationManager']/method[@name='popFromStack' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("popFromStack", "(I)V", "")]
		public unsafe void PopFromStack (int tabId)
		{
			const string __id = "popFromStack.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (tabId);
			// A void Java call that takes only the tab id, so there is nothing to convert back or
			// release.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

	}
}
