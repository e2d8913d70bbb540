/*
 * Wraps two Java enums, Category and ErrorType, as managed peers whose members forward each call
 * over JNI. Each class keeps one static members object, built from the JNI class name and the
 * managed type, and each accessor passes it a "name.signature" string: constant fields, valueOf,
 * values and findByLabel go through its static side, and per-constant getters through its instance
 * side. Returned local references go to GetObject or GetArray with TransferLocalRef, which takes
 * over releasing them. Java strings made for arguments are deleted in finally blocks, and every
 * read is a fresh JNI call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Enums
{
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='Category']"
	[global::Android.Runtime.Register("mobi/valrora/bellelin/pxtvui/enums/Category", DoNotGenerateAcw = true)]
	public sealed class Category : global::Java.Lang.Enum, global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Enums.IValueEnum {

		/// <summary>
		/// Shared lookup point for every JNI access in Category; the class path must match the Java
		/// class exactly, because every member string below is resolved against it. Being static
		/// readonly, it is created once per type when the class is first used.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/enums/Category", typeof (Category));

		/// <summary>
		/// Hides the base class_ref with this enum's own class handle, so code that asks Category
		/// for its Java class gets the Category class and not java.lang.Enum.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Overriding this makes the inherited Java.Lang.Object and Enum machinery resolve calls
		/// against the Category class rather than the base class's members.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, reports which Java class and managed type this wrapper is
		/// bound to; the runtime compares them with an instance's actual type when deciding how to
		/// dispatch a call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The only constructor, and it is internal, so Category instances appear only when an
		/// existing Java object is wrapped, for example by GetObject in the accessors below; the
		/// ownership argument says whether the wrapper must release the incoming reference.
		/// </summary>
		internal Category (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The int is returned unchanged from the Java getter; no translation or range check
		/// happens here.
		/// </summary>
		public unsafe int EmptyMessageId {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='Category']/method[@name='getEmptyMessageId' and count(parameter)=0]"
			[Register ("getEmptyMessageId", "()I", "")]
			get {
				// The key splits at the first dot: name getEmptyMessageId and JNI signature ()I,
				// meaning no parameters and an int result. The Abstract variant dispatches
				// virtually on this instance, so a constant that overrides the getter in Java has
				// its own body run.
				int __ret = _members.InstanceMethods.InvokeAbstractInt32Method ("getEmptyMessageId.()I", this, null);
				return __ret;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='Category']/method[@name='findByLabel' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.content.res.Resources']]"
		[Register ("findByLabel", "(Ljava/lang/String;Landroid/content/res/Resources;)Lmobi/valrora/bellelin/pxtvui/enums/Category;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.Category? FindByLabel (string label, global::Android.Content.Res.Resources? resources)
		{
			// Converts the managed label into a new Java string local reference; it must be
			// deleted after the call, which the finally block does even if the Java method throws.
			IntPtr native_label = global::Android.Runtime.JNIEnv.NewString (label);
			try {
				// Two stack-allocated argument slots match the two parameters in the signature;
				// stackalloc memory is freed on return, so nothing here needs disposal.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_label);
				// A null Resources becomes IntPtr.Zero, which Java receives as null; otherwise the
				// wrapper's handle is passed directly without creating a new reference.
				__args [1] = new JniArgumentValue (resources == null ? IntPtr.Zero : ((global::Java.Lang.Object) resources).Handle);
				// Signature (Ljava/lang/String;Landroid/content/res/Resources;)L…/Category; reads
				// as a String and a Resources in, a Category out; both the argument order in the
				// slots and this string must change together if the Java method changes.
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("findByLabel.(Ljava/lang/String;Landroid/content/res/Resources;)Lmobi/valrora/bellelin/pxtvui/enums/Category;", __args);
				// TransferLocalRef hands the returned local reference to the wrapper, so it is not
				// deleted here; a Java null result comes back as a C# null, matching the nullable
				// return type.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.Category> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases only the string made at the top; the returned Category reference is
				// owned by the wrapper.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_label);
				// Keeps the managed Resources wrapper reachable until after the native call, since
				// only its raw handle was placed in the argument slot and the GC cannot see that
				// use.
				GC.KeepAlive (resources);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='Category']/method[@name='value' and count(parameter)=0]"
		[Register ("value", "()Ljava/lang/Object;", "")]
		public unsafe global::Java.Lang.Object? Value ()
		{
			// Calls value() virtually on this constant and wraps whatever Java object it returns
			// as a plain Java.Lang.Object; callers must convert it to the concrete type they
			// expect.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeAbstractObjectMethod ("value.()Ljava/lang/Object;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='Category']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/enums/Category;", "")]
		public new static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.Category? ValueOf (string name)
		{
			// Same string handling as FindByLabel: a local Java string that the finally block
			// deletes.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// The new static modifier hides the inherited Enum.ValueOf; the Java method
				// matches names exactly, so "MOVIES" resolves while "Movies" does not, and an
				// unknown name makes Java throw IllegalArgumentException, which reaches the caller
				// as an exception rather than a null.
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/enums/Category;", __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.Category> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// No KeepAlive is needed here because the only argument is the string reference
				// made in this method.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='Category']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lmobi/valrora/bellelin/pxtvui/enums/Category;", "")]
		public new static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.Category? []? Values ()
		{
			// Signature ()[L…/Category; returns a Java array of constants; GetArray copies it into
			// a managed Category array with one wrapper per element, and since Java's values()
			// returns a new array each call, altering the result affects neither side's later
			// calls.
			return (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.Category? [])global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lmobi/valrora/bellelin/pxtvui/enums/Category;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.Category));
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='Category']/field[@name='ALL']"
		[Register ("ALL")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.Category All {
			// Each read fetches the static ALL field over JNI and wraps the result; nothing is
			// cached, so code that reads a constant in a tight loop can hold the value in a local
			// instead.
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.Category> (_members.StaticFields.GetObjectValue ("ALL.Lmobi/valrora/bellelin/pxtvui/enums/Category;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='Category']/field[@name='DOCUMENTARIES']"
		[Register ("DOCUMENTARIES")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.Category Documentaries {
			get {
				// The key is the Java field name followed by its type descriptor; the descriptor
				// must name Category, or the field lookup fails at run time.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.Category> (_members.StaticFields.GetObjectValue ("DOCUMENTARIES.Lmobi/valrora/bellelin/pxtvui/enums/Category;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='Category']/field[@name='KIDS']"
		[Register ("KIDS")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.Category Kids {
			get {
				// Same pattern as the other constants: a static field read whose local reference
				// is transferred to the wrapper returned by GetObject.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.Category> (_members.StaticFields.GetObjectValue ("KIDS.Lmobi/valrora/bellelin/pxtvui/enums/Category;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='Category']/field[@name='MOVIES']"
		[Register ("MOVIES")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.Category Movies {
			get {
				// Changing the Java field name requires changing both the Register attribute and
				// the name part of this key, because the lookup uses this string, not the property
				// name.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.Category> (_members.StaticFields.GetObjectValue ("MOVIES.Lmobi/valrora/bellelin/pxtvui/enums/Category;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='Category']/field[@name='MUSIC']"
		[Register ("MUSIC")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.Category Music {
			get {
				// Property names are PascalCase forms of the Java constant names; only the string
				// key decides which field is read.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.Category> (_members.StaticFields.GetObjectValue ("MUSIC.Lmobi/valrora/bellelin/pxtvui/enums/Category;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='Category']/field[@name='NEWS']"
		[Register ("NEWS")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.Category News {
			get {
				// Reads NEWS afresh on each access; repeated reads go through JNI each time.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.Category> (_members.StaticFields.GetObjectValue ("NEWS.Lmobi/valrora/bellelin/pxtvui/enums/Category;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='Category']/field[@name='SERIES']"
		[Register ("SERIES")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.Category Series {
			get {
				// The field type in the key ends with a semicolon, as JNI object descriptors
				// require; dropping it makes the lookup fail.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.Category> (_members.StaticFields.GetObjectValue ("SERIES.Lmobi/valrora/bellelin/pxtvui/enums/Category;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='Category']/field[@name='SPORT']"
		[Register ("SPORT")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.Category Sport {
			get {
				// Local reference from the static read is released by the wrapper, not by this
				// getter.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.Category> (_members.StaticFields.GetObjectValue ("SPORT.Lmobi/valrora/bellelin/pxtvui/enums/Category;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='Category']/field[@name='TVSHOWS']"
		[Register ("TVSHOWS")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.Category Tvshows {
			get {
				// Last Category constant accessor; Values() returns the constants in Java
				// declaration order, which is independent of the order of these properties.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.Category> (_members.StaticFields.GetObjectValue ("TVSHOWS.Lmobi/valrora/bellelin/pxtvui/enums/Category;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='ErrorType']"
	[global::Android.Runtime.Register("mobi/valrora/bellelin/pxtvui/enums/ErrorType", DoNotGenerateAcw=true)]
	public sealed class ErrorType : global::Java.Lang.Enum {

		/// <summary>
		/// ErrorType's own lookup point; it is separate from Category's, so each class resolves its
		/// members against its own Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/enums/ErrorType", typeof (ErrorType));

		/// <summary>
		/// Hides the base class_ref with the ErrorType class handle, as Category does for its own
		/// class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Routes inherited Java.Lang.Object and Enum calls through ErrorType's members rather than
		/// the base class's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the bound Java class handle; paired with ThresholdType below.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal wrapping constructor; ErrorType values can only be obtained from the Java side
		/// through the accessors in this class.
		/// </summary>
		internal ErrorType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public unsafe int DescriptionStringRes {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='ErrorType']/method[@name='getDescriptionStringRes' and count(parameter)=0]"
			[Register ("getDescriptionStringRes", "()I", "")]
			get {
				// Returns the Java int as is; any meaning given to the number, including zero, is
				// decided by the callers.
				int __ret = _members.InstanceMethods.InvokeAbstractInt32Method ("getDescriptionStringRes.()I", this, null);
				return __ret;
			}
		}

		/// <summary>
		/// One JNI call per read; reading several of these properties for one constant makes
		/// several separate calls.
		/// </summary>
		public unsafe int HelpButtonStringRes {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='ErrorType']/method[@name='getHelpButtonStringRes' and count(parameter)=0]"
			[Register ("getHelpButtonStringRes", "()I", "")]
			get {
				int __ret = _members.InstanceMethods.InvokeAbstractInt32Method ("getHelpButtonStringRes.()I", this, null);
				return __ret;
			}
		}

		/// <summary>
		/// Same virtual int call as the other getters, keyed by getHelpButtonUrlStringRes.
		/// </summary>
		public unsafe int HelpButtonUrlStringRes {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='ErrorType']/method[@name='getHelpButtonUrlStringRes' and count(parameter)=0]"
			[Register ("getHelpButtonUrlStringRes", "()I", "")]
			get {
				int __ret = _members.InstanceMethods.InvokeAbstractInt32Method ("getHelpButtonUrlStringRes.()I", this, null);
				return __ret;
			}
		}

		/// <summary>
		/// The key's name part must match the Java getter's name exactly, including the get prefix,
		/// because that string is what is looked up.
		/// </summary>
		public unsafe int HtmlDescriptionStringRes {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='ErrorType']/method[@name='getHtmlDescriptionStringRes' and count(parameter)=0]"
			[Register ("getHtmlDescriptionStringRes", "()I", "")]
			get {
				int __ret = _members.InstanceMethods.InvokeAbstractInt32Method ("getHtmlDescriptionStringRes.()I", this, null);
				return __ret;
			}
		}

		/// <summary>
		/// No caching: if the Java method computes its result, each read runs it again.
		/// </summary>
		public unsafe int HyperlinkRes {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='ErrorType']/method[@name='getHyperlinkRes' and count(parameter)=0]"
			[Register ("getHyperlinkRes", "()I", "")]
			get {
				int __ret = _members.InstanceMethods.InvokeAbstractInt32Method ("getHyperlinkRes.()I", this, null);
				return __ret;
			}
		}

		/// <summary>
		/// Passes the int through unchanged, like the other getters.
		/// </summary>
		public unsafe int ImageRes {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='ErrorType']/method[@name='getImageRes' and count(parameter)=0]"
			[Register ("getImageRes", "()I", "")]
			get {
				int __ret = _members.InstanceMethods.InvokeAbstractInt32Method ("getImageRes.()I", this, null);
				return __ret;
			}
		}

		/// <summary>
		/// Virtual int call keyed by getLinkButtonStringRes with signature ()I.
		/// </summary>
		public unsafe int LinkButtonStringRes {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='ErrorType']/method[@name='getLinkButtonStringRes' and count(parameter)=0]"
			[Register ("getLinkButtonStringRes", "()I", "")]
			get {
				int __ret = _members.InstanceMethods.InvokeAbstractInt32Method ("getLinkButtonStringRes.()I", this, null);
				return __ret;
			}
		}

		/// <summary>
		/// Uses the same instance-method path as the neighbouring getters; only the key string
		/// differs.
		/// </summary>
		public unsafe int LinkButtonUrlStringRes {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='ErrorType']/method[@name='getLinkButtonUrlStringRes' and count(parameter)=0]"
			[Register ("getLinkButtonUrlStringRes", "()I", "")]
			get {
				int __ret = _members.InstanceMethods.InvokeAbstractInt32Method ("getLinkButtonUrlStringRes.()I", this, null);
				return __ret;
			}
		}

		/// <summary>
		/// Virtual int call keyed by getPrimaryButtonStringRes.
		/// </summary>
		public unsafe int PrimaryButtonStringRes {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='ErrorType']/method[@name='getPrimaryButtonStringRes' and count(parameter)=0]"
			[Register ("getPrimaryButtonStringRes", "()I", "")]
			get {
				int __ret = _members.InstanceMethods.InvokeAbstractInt32Method ("getPrimaryButtonStringRes.()I", this, null);
				return __ret;
			}
		}

		public unsafe int SecondaryButtonStringRes {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='ErrorType']/method[@name='getSecondaryButtonStringRes' and count(parameter)=0]"
			[Register ("getSecondaryButtonStringRes", "()I", "")]
			get {
				int __ret = _members.InstanceMethods.InvokeAbstractInt32Method ("getSecondaryButtonStringRes.()I", this, null);
				return __ret;
			}
		}

		/// <summary>
		/// Last of the int getters; the Register attribute and the key string name the same Java
		/// method and must be kept in step.
		/// </summary>
		public unsafe int TitleStringRes {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='ErrorType']/method[@name='getTitleStringRes' and count(parameter)=0]"
			[Register ("getTitleStringRes", "()I", "")]
			get {
				int __ret = _members.InstanceMethods.InvokeAbstractInt32Method ("getTitleStringRes.()I", this, null);
				return __ret;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='ErrorType']/method[@name='getDescriptionStringResArray' and count(parameter)=0]"
		[Register ("getDescriptionStringResArray", "()[I", "")]
		public unsafe int[] GetDescriptionStringResArray ()
		{
			return (int[])global::Android.Runtime.JNIEnv.GetArray (_members.InstanceMethods.InvokeAbstractObjectMethod ("getDescriptionStringResArray.()[I", this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='ErrorType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;", "")]
		public new static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType ValueOf (string name)
		{
			// Creates the Java string for the name; deleted in the finally block below.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Resolves the name through ErrorType's static valueOf; as with Category, names
				// must match the Java constant exactly, such as "NETWORK_ERROR".
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;", __args);
				// Ownership of the returned local reference passes to the wrapper.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs whether or not valueOf throws, so a bad name does not leave the string
				// reference behind.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='ErrorType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;", "")]
		public new static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType [] Values ()
		{
			// Copies the Java array of ErrorType constants into a managed array in Java
			// declaration order.
			return (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType [])global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType));
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='ErrorType']/field[@name='ACCOUNT_CONFIGURATION']"
		[Register ("ACCOUNT_CONFIGURATION")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType AccountConfiguration {
			get {
				// Reads the ACCOUNT_CONFIGURATION static field over JNI on each access and wraps
				// the result.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType> (_members.StaticFields.GetObjectValue ("ACCOUNT_CONFIGURATION.Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='ErrorType']/field[@name='ACTION_NOT_ALLOWED']"
		[Register ("ACTION_NOT_ALLOWED")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType ActionNotAllowed {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType> (_members.StaticFields.GetObjectValue ("ACTION_NOT_ALLOWED.Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='ErrorType']/field[@name='CHROMECAST_NOT_SUPPORTED']"
		[Register ("CHROMECAST_NOT_SUPPORTED")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType ChromecastNotSupported {
			get {
				// Key pairs the Java field name with its ErrorType descriptor; the property name
				// plays no part in the lookup.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType> (_members.StaticFields.GetObjectValue ("CHROMECAST_NOT_SUPPORTED.Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='ErrorType']/field[@name='CHROMECAST_NOT_SUPPORTED_DISCONNECT_INTERACTIVE_VIDEO']"
		[Register ("CHROMECAST_NOT_SUPPORTED_DISCONNECT_INTERACTIVE_VIDEO")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType ChromecastNotSupportedDisconnectInteractiveVideo {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType> (_members.StaticFields.GetObjectValue ("CHROMECAST_NOT_SUPPORTED_DISCONNECT_INTERACTIVE_VIDEO.Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='ErrorType']/field[@name='CHROMECAST_NOT_SUPPORTED_DISCONNECT_VOD']"
		[Register ("CHROMECAST_NOT_SUPPORTED_DISCONNECT_VOD")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType ChromecastNotSupportedDisconnectVod {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType> (_members.StaticFields.GetObjectValue ("CHROMECAST_NOT_SUPPORTED_DISCONNECT_VOD.Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='ErrorType']/field[@name='DEVICE_REGISTERED_TOO_SOON']"
		[Register ("DEVICE_REGISTERED_TOO_SOON")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType DeviceRegisteredTooSoon {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType> (_members.StaticFields.GetObjectValue ("DEVICE_REGISTERED_TOO_SOON.Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='ErrorType']/field[@name='EMPTY_STATE']"
		[Register ("EMPTY_STATE")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType EmptyState {
			get {
				// Same static-field read pattern as every other constant accessor in this class.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType> (_members.StaticFields.GetObjectValue ("EMPTY_STATE.Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='ErrorType']/field[@name='FAILED_DELETION']"
		[Register ("FAILED_DELETION")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType FailedDeletion {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType> (_members.StaticFields.GetObjectValue ("FAILED_DELETION.Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='ErrorType']/field[@name='FAILED_RECORDING']"
		[Register ("FAILED_RECORDING")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType FailedRecording {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType> (_members.StaticFields.GetObjectValue ("FAILED_RECORDING.Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='ErrorType']/field[@name='FAILED_RECORDING_SERIES']"
		[Register ("FAILED_RECORDING_SERIES")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType FailedRecordingSeries {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType> (_members.StaticFields.GetObjectValue ("FAILED_RECORDING_SERIES.Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='ErrorType']/field[@name='GENERIC']"
		[Register ("GENERIC")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType Generic {
			get {
				// Each access is a separate JNI field read; hold the value in a local if it is
				// used repeatedly.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType> (_members.StaticFields.GetObjectValue ("GENERIC.Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='ErrorType']/field[@name='ID_INVALID']"
		[Register ("ID_INVALID")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType IdInvalid {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType> (_members.StaticFields.GetObjectValue ("ID_INVALID.Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='ErrorType']/field[@name='ID_INVALID_CHANNEL']"
		[Register ("ID_INVALID_CHANNEL")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType IdInvalidChannel {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType> (_members.StaticFields.GetObjectValue ("ID_INVALID_CHANNEL.Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='ErrorType']/field[@name='INVALID_EMAIL']"
		[Register ("INVALID_EMAIL")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType InvalidEmail {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType> (_members.StaticFields.GetObjectValue ("INVALID_EMAIL.Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='ErrorType']/field[@name='ITEM_NOT_FOUND']"
		[Register ("ITEM_NOT_FOUND")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType ItemNotFound {
			get {
				// The returned local reference is transferred to the wrapper, which releases it.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType> (_members.StaticFields.GetObjectValue ("ITEM_NOT_FOUND.Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='ErrorType']/field[@name='LOCATION_FRAUD']"
		[Register ("LOCATION_FRAUD")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType LocationFraud {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType> (_members.StaticFields.GetObjectValue ("LOCATION_FRAUD.Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='ErrorType']/field[@name='LOCATION_MISSING']"
		[Register ("LOCATION_MISSING")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType LocationMissing {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType> (_members.StaticFields.GetObjectValue ("LOCATION_MISSING.Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='ErrorType']/field[@name='LOCATION_NOT_GRANTED']"
		[Register ("LOCATION_NOT_GRANTED")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType LocationNotGranted {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType> (_members.StaticFields.GetObjectValue ("LOCATION_NOT_GRANTED.Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='ErrorType']/field[@name='LOCATION_VIOLATION']"
		[Register ("LOCATION_VIOLATION")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType LocationViolation {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType> (_members.StaticFields.GetObjectValue ("LOCATION_VIOLATION.Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='ErrorType']/field[@name='LOGIN_FAILURE']"
		[Register ("LOGIN_FAILURE")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType LoginFailure {
			get {
				// The key string must follow any rename of the Java constant.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType> (_members.StaticFields.GetObjectValue ("LOGIN_FAILURE.Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='ErrorType']/field[@name='LOGIN_INVALID']"
		[Register ("LOGIN_INVALID")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType LoginInvalid {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType> (_members.StaticFields.GetObjectValue ("LOGIN_INVALID.Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='ErrorType']/field[@name='MAXIMUM_NUMBER_OF_STREAM_INSTANCES_REACHED']"
		[Register ("MAXIMUM_NUMBER_OF_STREAM_INSTANCES_REACHED")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType MaximumNumberOfStreamInstancesReached {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType> (_members.StaticFields.GetObjectValue ("MAXIMUM_NUMBER_OF_STREAM_INSTANCES_REACHED.Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='ErrorType']/field[@name='NETWORK_ERROR']"
		[Register ("NETWORK_ERROR")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType NetworkError {
			get {
				// Reads NETWORK_ERROR afresh on each access.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType> (_members.StaticFields.GetObjectValue ("NETWORK_ERROR.Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='ErrorType']/field[@name='PARENTAL_CONTROL_BLOCK']"
		[Register ("PARENTAL_CONTROL_BLOCK")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType ParentalControlBlock {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType> (_members.StaticFields.GetObjectValue ("PARENTAL_CONTROL_BLOCK.Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='ErrorType']/field[@name='PAUSE_UNAVAILABLE']"
		[Register ("PAUSE_UNAVAILABLE")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType PauseUnavailable {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType> (_members.StaticFields.GetObjectValue ("PAUSE_UNAVAILABLE.Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='ErrorType']/field[@name='PIN_INVALID']"
		[Register ("PIN_INVALID")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType PinInvalid {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType> (_members.StaticFields.GetObjectValue ("PIN_INVALID.Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='ErrorType']/field[@name='PIN_MISMATCH']"
		[Register ("PIN_MISMATCH")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType PinMismatch {
			get {
				// Static field read wrapped by GetObject, as for the other constants.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType> (_members.StaticFields.GetObjectValue ("PIN_MISMATCH.Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='ErrorType']/field[@name='REQUEST_LOCATION']"
		[Register ("REQUEST_LOCATION")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType RequestLocation {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType> (_members.StaticFields.GetObjectValue ("REQUEST_LOCATION.Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='ErrorType']/field[@name='STREAM_DATA_RESTRICTED']"
		[Register ("STREAM_DATA_RESTRICTED")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType StreamDataRestricted {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType> (_members.StaticFields.GetObjectValue ("STREAM_DATA_RESTRICTED.Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='ErrorType']/field[@name='STREAM_ENCODING']"
		[Register ("STREAM_ENCODING")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType StreamEncoding {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType> (_members.StaticFields.GetObjectValue ("STREAM_ENCODING.Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='ErrorType']/field[@name='STREAM_ENCODING_RADIO']"
		[Register ("STREAM_ENCODING_RADIO")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType StreamEncodingRadio {
			get {
				// Descriptor in the key names ErrorType; a mismatch makes the field lookup fail at
				// run time.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType> (_members.StaticFields.GetObjectValue ("STREAM_ENCODING_RADIO.Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='ErrorType']/field[@name='STREAM_GENERAL']"
		[Register ("STREAM_GENERAL")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType StreamGeneral {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType> (_members.StaticFields.GetObjectValue ("STREAM_GENERAL.Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='ErrorType']/field[@name='STREAM_MULTIPLE_DISPLAYS']"
		[Register ("STREAM_MULTIPLE_DISPLAYS")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType StreamMultipleDisplays {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType> (_members.StaticFields.GetObjectValue ("STREAM_MULTIPLE_DISPLAYS.Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='ErrorType']/field[@name='SUBSCRIPTION_MISSING_REPLAY']"
		[Register ("SUBSCRIPTION_MISSING_REPLAY")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType SubscriptionMissingReplay {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType> (_members.StaticFields.GetObjectValue ("SUBSCRIPTION_MISSING_REPLAY.Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='ErrorType']/field[@name='SUBSCRIPTION_MISSING_REPLAY_PLUS']"
		[Register ("SUBSCRIPTION_MISSING_REPLAY_PLUS")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType SubscriptionMissingReplayPlus {
			get {
				// Last constant accessor; Values() also returns this constant, in Java declaration
				// order.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType> (_members.StaticFields.GetObjectValue ("SUBSCRIPTION_MISSING_REPLAY_PLUS.Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
