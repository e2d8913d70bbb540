namespace Korlibs.Time {
	// Metadata.xml XPath class reference: path="/api/package[@name='korlibs.time']/class[@name='TimeSpanKt']"
	[global::Android.Runtime.Register ("korlibs/time/TimeSpanKt", DoNotGenerateAcw=true)]
	public sealed class TimeSpanKt : global::Java.Lang.Object {
		/// <summary>
		/// _members is the one lookup object for the Java class korlibs/time/TimeSpanKt. Every
		/// method below resolves its Java method through it, and typeof(TimeSpanKt) ties that Java
		/// class to this managed type.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("korlibs/time/TimeSpanKt", typeof (TimeSpanKt));
		/// <summary>
		/// class_ref gives code in this assembly the raw JNI class handle. It reads through
		/// _members, so it always refers to the same class that every call here uses.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		/// <summary>
		/// Returning the static _members lets the Java.Lang.Object base class reach this type's
		/// Java methods. The two attributes only hide the member from debugger views and editor
		/// completion.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		/// <summary>
		/// ThresholdClass and ThresholdType tell the base class which Java class and which managed
		/// type this wrapper stands for. Both come from _members, so they cannot disagree with the
		/// class the calls use.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		/// <summary>
		/// This constructor wraps a Java reference that already exists, and transfer states whether
		/// this object takes ownership of that reference. It is the only constructor and it is
		/// internal, so code outside this assembly cannot create instances and uses the static
		/// methods instead.
		/// </summary>
		internal TimeSpanKt (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='TimeSpanKt']/method[@name='clamp-63AAymE' and count(parameter)=3 and parameter[1][@type='double'] and parameter[2][@type='double'] and parameter[3][@type='double']]"
		[global::Android.Runtime.Register ("clamp-63AAymE", "(DDD)D", "")]
		public static unsafe double Clamp (double obj, double min, double max)
		{
			// __id joins the Java method name to its JNI signature. Here (DDD)D means three
			// doubles in and one double out. The string must match the Java declaration exactly,
			// or the lookup fails when the method is called.
			const string __id = "clamp-63AAymE.(DDD)D";
			// stackalloc puts the argument array on the stack, so the call allocates nothing on
			// the heap and the array is gone when the method returns. Using stackalloc is why the
			// method is marked unsafe.
			var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
			// Arguments are positional: obj, min and max fill slots 0, 1 and 2 in the order the
			// Java method declares them. All three are doubles, so swapping two of them would
			// still compile and would silently pass the bounds in the wrong order.
			__args [0] = new global::Java.Interop.JniArgumentValue (obj);
			__args [1] = new global::Java.Interop.JniArgumentValue (min);
			__args [2] = new global::Java.Interop.JniArgumentValue (max);
			// InvokeDoubleMethod runs the Java static method and hands back its double result
			// unchanged. If the Java method throws, the exception is raised in managed code and no
			// value is returned.
			var __rm = _members.StaticMethods.InvokeDoubleMethod (__id, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='TimeSpanKt']/method[@name='coalesce-736FW9I' and count(parameter)=2 and parameter[1][@type='double'] and parameter[2][@type='kotlin.jvm.functions.Function0']]"
		[global::Android.Runtime.Register ("coalesce-736FW9I", "(DLkotlin/jvm/functions/Function0;)D", "")]
		public static unsafe double Coalesce (double obj, global::Kotlin.Jvm.Functions.IFunction0 block)
		{
			// The signature (DLkotlin/jvm/functions/Function0;)D means one double and one Kotlin
			// Function0 object in, and a double out.
			const string __id = "coalesce-736FW9I.(DLkotlin/jvm/functions/Function0;)D";
			// The try/finally is there only so that GC.KeepAlive runs after the Java call, whether
			// or not the call throws.
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (obj);
				// A null block is sent as a zero handle, which Java receives as null. A non-null
				// block is cast to Java.Lang.Object to read its handle, so an IFunction0
				// implementation that does not derive from Java.Lang.Object throws
				// InvalidCastException here, before any Java call is made.
				__args [1] = new global::Java.Interop.JniArgumentValue ((block == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) block).Handle);
				var __rm = _members.StaticMethods.InvokeDoubleMethod (__id, __args);
				return __rm;
			} finally {
				// KeepAlive keeps the managed block reachable until the Java call has returned.
				// Without it, the wrapper could be collected while Java still holds the handle
				// read above.
				global::System.GC.KeepAlive (block);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='TimeSpanKt']/method[@name='getDays' and count(parameter)=1 and parameter[1][@type='double']]"
		[global::Android.Runtime.Register ("getDays", "(D)D", "")]
		public static unsafe double GetDays (double obj)
		{
			// Worked example of reading __id: "getDays.(D)D" names the Java method getDays, which
			// takes one double (the D inside the parentheses) and returns a double (the trailing
			// D).
			const string __id = "getDays.(D)D";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (obj);
			var __rm = _members.StaticMethods.InvokeDoubleMethod (__id, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='TimeSpanKt']/method[@name='getDays' and count(parameter)=1 and parameter[1][@type='float']]"
		[global::Android.Runtime.Register ("getDays", "(F)D", "")]
		public static unsafe double GetDays (float obj)
		{
			// The F in the signature selects the Java getDays that takes a float. C# overload
			// resolution on the argument type decides which of the four getDays methods runs:
			// GetDays(1.5f) lands here, and GetDays(1.5) uses the double overload.
			const string __id = "getDays.(F)D";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (obj);
			var __rm = _members.StaticMethods.InvokeDoubleMethod (__id, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='TimeSpanKt']/method[@name='getDays' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getDays", "(I)D", "")]
		public static unsafe double GetDays (int obj)
		{
			const string __id = "getDays.(I)D";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (obj);
			var __rm = _members.StaticMethods.InvokeDoubleMethod (__id, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='TimeSpanKt']/method[@name='getDays' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("getDays", "(J)D", "")]
		public static unsafe double GetDays (long obj)
		{
			// J is the JNI code for a Java long. GetDays(3L) picks this overload and GetDays(3)
			// picks the int one. A uint argument also lands here, because C# ranks the
			// uint-to-long conversion above the float and double ones.
			const string __id = "getDays.(J)D";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (obj);
			var __rm = _members.StaticMethods.InvokeDoubleMethod (__id, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='TimeSpanKt']/method[@name='getHours' and count(parameter)=1 and parameter[1][@type='double']]"
		[global::Android.Runtime.Register ("getHours", "(D)D", "")]
		public static unsafe double GetHours (double obj)
		{
			// This follows the same pattern as the getDays group, with one double argument and a
			// double result. Only the Java method name inside __id differs.
			const string __id = "getHours.(D)D";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (obj);
			var __rm = _members.StaticMethods.InvokeDoubleMethod (__id, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='TimeSpanKt']/method[@name='getHours' and count(parameter)=1 and parameter[1][@type='float']]"
		[global::Android.Runtime.Register ("getHours", "(F)D", "")]
		public static unsafe double GetHours (float obj)
		{
			// The signature (F)D means a float in and a double out. The float constructor of
			// JniArgumentValue keeps the value as a float, which matches the F in the signature.
			const string __id = "getHours.(F)D";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (obj);
			var __rm = _members.StaticMethods.InvokeDoubleMethod (__id, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='TimeSpanKt']/method[@name='getHours' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getHours", "(I)D", "")]
		public static unsafe double GetHours (int obj)
		{
			// With (I)D the int argument goes straight into slot 0. A mismatch between this
			// signature and the argument kind would make JNI read the wrong type of value.
			const string __id = "getHours.(I)D";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (obj);
			var __rm = _members.StaticMethods.InvokeDoubleMethod (__id, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='TimeSpanKt']/method[@name='getHours' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("getHours", "(J)D", "")]
		public static unsafe double GetHours (long obj)
		{
			// The signature (J)D means a long in and a double out. Each getHours overload has its
			// own __id string, so each one resolves a different Java method.
			const string __id = "getHours.(J)D";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (obj);
			var __rm = _members.StaticMethods.InvokeDoubleMethod (__id, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='TimeSpanKt']/method[@name='getMicroseconds' and count(parameter)=1 and parameter[1][@type='double']]"
		[global::Android.Runtime.Register ("getMicroseconds", "(D)D", "")]
		public static unsafe double GetMicroseconds (double obj)
		{
			// The signature (D)D calls the Java getMicroseconds that takes a double and passes the
			// result back without change.
			const string __id = "getMicroseconds.(D)D";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (obj);
			var __rm = _members.StaticMethods.InvokeDoubleMethod (__id, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='TimeSpanKt']/method[@name='getMicroseconds' and count(parameter)=1 and parameter[1][@type='float']]"
		[global::Android.Runtime.Register ("getMicroseconds", "(F)D", "")]
		public static unsafe double GetMicroseconds (float obj)
		{
			// The float variant sends a JNI float (F). The call returns a double just like the
			// other getMicroseconds overloads.
			const string __id = "getMicroseconds.(F)D";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (obj);
			var __rm = _members.StaticMethods.InvokeDoubleMethod (__id, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='TimeSpanKt']/method[@name='getMicroseconds' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getMicroseconds", "(I)D", "")]
		public static unsafe double GetMicroseconds (int obj)
		{
			const string __id = "getMicroseconds.(I)D";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (obj);
			var __rm = _members.StaticMethods.InvokeDoubleMethod (__id, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='TimeSpanKt']/method[@name='getMicroseconds' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("getMicroseconds", "(J)D", "")]
		public static unsafe double GetMicroseconds (long obj)
		{
			// The long variant is chosen for long and uint arguments, and it sends a JNI long (J).
			const string __id = "getMicroseconds.(J)D";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (obj);
			var __rm = _members.StaticMethods.InvokeDoubleMethod (__id, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='TimeSpanKt']/method[@name='getMilliseconds' and count(parameter)=1 and parameter[1][@type='double']]"
		[global::Android.Runtime.Register ("getMilliseconds", "(D)D", "")]
		public static unsafe double GetMilliseconds (double obj)
		{
			// The signature (D)D calls the Java getMilliseconds overload that takes a double.
			const string __id = "getMilliseconds.(D)D";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (obj);
			var __rm = _members.StaticMethods.InvokeDoubleMethod (__id, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='TimeSpanKt']/method[@name='getMilliseconds' and count(parameter)=1 and parameter[1][@type='float']]"
		[global::Android.Runtime.Register ("getMilliseconds", "(F)D", "")]
		public static unsafe double GetMilliseconds (float obj)
		{
			// (F)D marks the float overload of getMilliseconds. A float argument stays a float on
			// the Java side.
			const string __id = "getMilliseconds.(F)D";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (obj);
			var __rm = _members.StaticMethods.InvokeDoubleMethod (__id, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='TimeSpanKt']/method[@name='getMilliseconds' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getMilliseconds", "(I)D", "")]
		public static unsafe double GetMilliseconds (int obj)
		{
			// (I)D marks the int overload of getMilliseconds, so a C# int argument calls this Java
			// method.
			const string __id = "getMilliseconds.(I)D";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (obj);
			var __rm = _members.StaticMethods.InvokeDoubleMethod (__id, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='TimeSpanKt']/method[@name='getMilliseconds' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("getMilliseconds", "(J)D", "")]
		public static unsafe double GetMilliseconds (long obj)
		{
			// (J)D marks the long overload of getMilliseconds, so a C# long argument calls this
			// Java method.
			const string __id = "getMilliseconds.(J)D";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (obj);
			var __rm = _members.StaticMethods.InvokeDoubleMethod (__id, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='TimeSpanKt']/method[@name='getMinutes' and count(parameter)=1 and parameter[1][@type='double']]"
		[global::Android.Runtime.Register ("getMinutes", "(D)D", "")]
		public static unsafe double GetMinutes (double obj)
		{
			// getMinutes follows the same one-argument pattern. For example, GetMinutes(1.5)
			// resolves "getMinutes.(D)D" and returns whatever double the Java method produces.
			const string __id = "getMinutes.(D)D";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (obj);
			var __rm = _members.StaticMethods.InvokeDoubleMethod (__id, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='TimeSpanKt']/method[@name='getMinutes' and count(parameter)=1 and parameter[1][@type='float']]"
		[global::Android.Runtime.Register ("getMinutes", "(F)D", "")]
		public static unsafe double GetMinutes (float obj)
		{
			// For a float argument the signature is (F)D. GetMinutes(1.5f) resolves here and not
			// to the double overload.
			const string __id = "getMinutes.(F)D";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (obj);
			var __rm = _members.StaticMethods.InvokeDoubleMethod (__id, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='TimeSpanKt']/method[@name='getMinutes' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getMinutes", "(I)D", "")]
		public static unsafe double GetMinutes (int obj)
		{
			// For an int argument the signature is (I)D.
			const string __id = "getMinutes.(I)D";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (obj);
			var __rm = _members.StaticMethods.InvokeDoubleMethod (__id, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='TimeSpanKt']/method[@name='getMinutes' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("getMinutes", "(J)D", "")]
		public static unsafe double GetMinutes (long obj)
		{
			// For a long argument the signature is (J)D.
			const string __id = "getMinutes.(J)D";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (obj);
			var __rm = _members.StaticMethods.InvokeDoubleMethod (__id, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='TimeSpanKt']/method[@name='getNanoseconds' and count(parameter)=1 and parameter[1][@type='double']]"
		[global::Android.Runtime.Register ("getNanoseconds", "(D)D", "")]
		public static unsafe double GetNanoseconds (double obj)
		{
			// The signature (D)D selects the Java getNanoseconds that takes a double. The method
			// name and the signature must both match for the lookup to succeed.
			const string __id = "getNanoseconds.(D)D";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (obj);
			var __rm = _members.StaticMethods.InvokeDoubleMethod (__id, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='TimeSpanKt']/method[@name='getNanoseconds' and count(parameter)=1 and parameter[1][@type='float']]"
		[global::Android.Runtime.Register ("getNanoseconds", "(F)D", "")]
		public static unsafe double GetNanoseconds (float obj)
		{
			// The float overload of getNanoseconds sends a JNI float.
			const string __id = "getNanoseconds.(F)D";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (obj);
			var __rm = _members.StaticMethods.InvokeDoubleMethod (__id, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='TimeSpanKt']/method[@name='getNanoseconds' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getNanoseconds", "(I)D", "")]
		public static unsafe double GetNanoseconds (int obj)
		{
			// The int overload of getNanoseconds sends a JNI int.
			const string __id = "getNanoseconds.(I)D";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (obj);
			var __rm = _members.StaticMethods.InvokeDoubleMethod (__id, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='TimeSpanKt']/method[@name='getNanoseconds' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("getNanoseconds", "(J)D", "")]
		public static unsafe double GetNanoseconds (long obj)
		{
			// The long overload of getNanoseconds sends a JNI long. Large whole counts can be
			// passed here without first converting them to double.
			const string __id = "getNanoseconds.(J)D";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (obj);
			var __rm = _members.StaticMethods.InvokeDoubleMethod (__id, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='TimeSpanKt']/method[@name='getSeconds' and count(parameter)=1 and parameter[1][@type='double']]"
		[global::Android.Runtime.Register ("getSeconds", "(D)D", "")]
		public static unsafe double GetSeconds (double obj)
		{
			// The signature (D)D calls the Java getSeconds that takes a double.
			const string __id = "getSeconds.(D)D";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (obj);
			var __rm = _members.StaticMethods.InvokeDoubleMethod (__id, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='TimeSpanKt']/method[@name='getSeconds' and count(parameter)=1 and parameter[1][@type='float']]"
		[global::Android.Runtime.Register ("getSeconds", "(F)D", "")]
		public static unsafe double GetSeconds (float obj)
		{
			// (F)D marks the float overload of getSeconds.
			const string __id = "getSeconds.(F)D";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (obj);
			var __rm = _members.StaticMethods.InvokeDoubleMethod (__id, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='TimeSpanKt']/method[@name='getSeconds' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getSeconds", "(I)D", "")]
		public static unsafe double GetSeconds (int obj)
		{
			// (I)D marks the int overload of getSeconds.
			const string __id = "getSeconds.(I)D";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (obj);
			var __rm = _members.StaticMethods.InvokeDoubleMethod (__id, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='TimeSpanKt']/method[@name='getSeconds' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("getSeconds", "(J)D", "")]
		public static unsafe double GetSeconds (long obj)
		{
			// (J)D marks the long overload of getSeconds. GetSeconds(5u) also resolves here, by
			// way of the implicit uint-to-long conversion.
			const string __id = "getSeconds.(J)D";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (obj);
			var __rm = _members.StaticMethods.InvokeDoubleMethod (__id, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='TimeSpanKt']/method[@name='getWeeks' and count(parameter)=1 and parameter[1][@type='double']]"
		[global::Android.Runtime.Register ("getWeeks", "(D)D", "")]
		public static unsafe double GetWeeks (double obj)
		{
			// The signature (D)D selects the Java getWeeks that takes a double, the last group of
			// four overloads in this class.
			const string __id = "getWeeks.(D)D";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (obj);
			var __rm = _members.StaticMethods.InvokeDoubleMethod (__id, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='TimeSpanKt']/method[@name='getWeeks' and count(parameter)=1 and parameter[1][@type='float']]"
		[global::Android.Runtime.Register ("getWeeks", "(F)D", "")]
		public static unsafe double GetWeeks (float obj)
		{
			// The float overload of getWeeks sends a JNI float.
			const string __id = "getWeeks.(F)D";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (obj);
			var __rm = _members.StaticMethods.InvokeDoubleMethod (__id, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='TimeSpanKt']/method[@name='getWeeks' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getWeeks", "(I)D", "")]
		public static unsafe double GetWeeks (int obj)
		{
			// The int overload of getWeeks sends a JNI int.
			const string __id = "getWeeks.(I)D";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (obj);
			var __rm = _members.StaticMethods.InvokeDoubleMethod (__id, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='TimeSpanKt']/method[@name='getWeeks' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("getWeeks", "(J)D", "")]
		public static unsafe double GetWeeks (long obj)
		{
			// The long overload of getWeeks sends a JNI long.
			const string __id = "getWeeks.(J)D";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (obj);
			var __rm = _members.StaticMethods.InvokeDoubleMethod (__id, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='TimeSpanKt']/method[@name='max-aHttKFU' and count(parameter)=2 and parameter[1][@type='double'] and parameter[2][@type='double']]"
		[global::Android.Runtime.Register ("max-aHttKFU", "(DD)D", "")]
		public static unsafe double Max (double a, double b)
		{
			// The signature (DD)D means two doubles in and one double out.
			const string __id = "max-aHttKFU.(DD)D";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			// a goes into slot 0 and b into slot 1, matching the Java parameter order. Both are
			// doubles, so swapping them still compiles.
			__args [0] = new global::Java.Interop.JniArgumentValue (a);
			__args [1] = new global::Java.Interop.JniArgumentValue (b);
			var __rm = _members.StaticMethods.InvokeDoubleMethod (__id, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='TimeSpanKt']/method[@name='min-aHttKFU' and count(parameter)=2 and parameter[1][@type='double'] and parameter[2][@type='double']]"
		[global::Android.Runtime.Register ("min-aHttKFU", "(DD)D", "")]
		public static unsafe double Min (double a, double b)
		{
			// Min uses the same (DD)D shape as Max and differs only in the Java method name.
			const string __id = "min-aHttKFU.(DD)D";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			// Here too a and b are passed in declaration order, into slots 0 and 1.
			__args [0] = new global::Java.Interop.JniArgumentValue (a);
			__args [1] = new global::Java.Interop.JniArgumentValue (b);
			var __rm = _members.StaticMethods.InvokeDoubleMethod (__id, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='TimeSpanKt']/method[@name='roundMilliseconds-N3vl5Ow' and count(parameter)=1 and parameter[1][@type='double']]"
		[global::Android.Runtime.Register ("roundMilliseconds-N3vl5Ow", "(D)D", "")]
		public static unsafe double RoundMilliseconds (double obj)
		{
			// The signature (D)D means one double in and one double out.
			const string __id = "roundMilliseconds-N3vl5Ow.(D)D";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (obj);
			var __rm = _members.StaticMethods.InvokeDoubleMethod (__id, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='TimeSpanKt']/method[@name='toTimeString-3LyymPI' and count(parameter)=3 and parameter[1][@type='double'] and parameter[2][@type='int'] and parameter[3][@type='boolean']]"
		[global::Android.Runtime.Register ("toTimeString-3LyymPI", "(DIZ)Ljava/lang/String;", "")]
		public static unsafe string? ToTimeString (double obj, int components, bool addMilliseconds)
		{
			// The signature (DIZ)Ljava/lang/String; means a double, an int and a boolean (Z) in,
			// and a Java String reference out.
			const string __id = "toTimeString-3LyymPI.(DIZ)Ljava/lang/String;";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
			__args [0] = new global::Java.Interop.JniArgumentValue (obj);
			__args [1] = new global::Java.Interop.JniArgumentValue (components);
			// This JniArgumentValue constructor turns the C# bool into the JNI boolean that the Z
			// in the signature expects.
			__args [2] = new global::Java.Interop.JniArgumentValue (addMilliseconds);
			// InvokeObjectMethod is used instead of InvokeDoubleMethod because the Java method
			// returns a reference. The reference comes back as a local JNI reference.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// GetString converts the Java string into a .NET string. TransferLocalRef hands the
			// local reference to GetString so it is released there, and the caller has nothing
			// left to delete. The nullable return type allows for a null string.
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef) ;
		}
	}
}
