// Stand-in for Mono.Android's java.lang core types (Java.Lang.Object, Throwable, Class, String, boxed values; host): no Java VM runs here, so every call into Java returns its type's default.
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
	/// <summary>Base of every Java peer. No VM: the handle stays zero unless a caller sets one.</summary>
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public partial class Object : IJavaObject, IDisposable, IJavaPeerable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));

		IntPtr handle;
		JniObjectReferenceType handleType;
		JniManagedPeerStates peerState;
		int identityHashCode;

		public Object ()
		{
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		public IntPtr Handle => handle;

		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		public virtual JniPeerMembers JniPeerMembers => _members;

		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		protected virtual Type ThresholdType => _members.ManagedPeerType;

		public JniObjectReference PeerReference => new JniObjectReference (handle, handleType);
		public int JniIdentityHashCode => identityHashCode;
		public JniManagedPeerStates JniManagedPeerState => peerState;

		public Java.Lang.Class? Class => null;

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = value;
			handleType = value == IntPtr.Zero ? JniObjectReferenceType.Invalid : JniObjectReferenceType.Global;
		}

		public static T? GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject => Held<T> (handle);
		public static T? GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject => null;
		public static IJavaObject? GetObject (IntPtr handle, JniHandleOwnership transfer, Type? type = null) => null;
		public static IJavaObject? GetObject (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) => null;

		[Register ("clone", "()Ljava/lang/Object;", "GetCloneHandler")]
		protected virtual Java.Lang.Object Clone () => (Java.Lang.Object) MemberwiseClone ();

		[Register ("equals", "(Ljava/lang/Object;)Z", "GetEquals_Ljava_lang_Object_Handler")]
		public virtual bool Equals (Java.Lang.Object? obj) => ReferenceEquals (this, obj);

		public override bool Equals (object? obj) => obj is Java.Lang.Object o ? Equals (o) : false;

		[Register ("hashCode", "()I", "GetGetHashCodeHandler")]
		public override int GetHashCode () => System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode (this);

		[Register ("toString", "()Ljava/lang/String;", "GetToStringHandler")]
		public override string? ToString () => base.ToString ();

		[Register ("notify", "()V", "")]
		public void Notify () { }

		[Register ("notifyAll", "()V", "")]
		public void NotifyAll () { }

		[Register ("wait", "()V", "")]
		public void Wait () { }

		[Register ("wait", "(J)V", "")]
		public void Wait (long millis) { }

		[Register ("wait", "(JI)V", "")]
		public void Wait (long millis, int nanos) { }

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
		}

		public virtual void DisposeUnlessReferenced () => Dispose ();
		public virtual void UnregisterFromRuntime () { }

		void IJavaPeerable.Disposed () => Dispose (true);
		void IJavaPeerable.Finalized () => Dispose (false);
		void IJavaPeerable.SetJniIdentityHashCode (int value) => identityHashCode = value;
		void IJavaPeerable.SetJniManagedPeerState (JniManagedPeerStates value) => peerState = value;
		void IJavaPeerable.SetPeerReference (JniObjectReference reference)
		{
			handle = reference.Handle;
			handleType = reference.Type;
		}

		public static implicit operator Java.Lang.Object (bool value) => new Java.Lang.Boolean (value);
		public static implicit operator Java.Lang.Object (sbyte value) => new Java.Lang.Byte (value);
		public static implicit operator Java.Lang.Object (char value) => new Java.Lang.Character (value);
		public static implicit operator Java.Lang.Object (short value) => new Java.Lang.Short (value);
		public static implicit operator Java.Lang.Object (int value) => new Java.Lang.Integer (value);
		public static implicit operator Java.Lang.Object (long value) => new Java.Lang.Long (value);
		public static implicit operator Java.Lang.Object (float value) => new Java.Lang.Float (value);
		public static implicit operator Java.Lang.Object (double value) => new Java.Lang.Double (value);
		[return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull ("value")]
		public static implicit operator Java.Lang.Object? (string? value) => value == null ? null : new Java.Lang.String (value);

		public static explicit operator bool (Java.Lang.Object value) => ((Java.Lang.Boolean) value).BooleanValue ();
		public static explicit operator sbyte (Java.Lang.Object value) => ((Java.Lang.Number) value).ByteValue ();
		public static explicit operator char (Java.Lang.Object value) => ((Java.Lang.Character) value).CharValue ();
		public static explicit operator short (Java.Lang.Object value) => ((Java.Lang.Number) value).ShortValue ();
		public static explicit operator int (Java.Lang.Object value) => ((Java.Lang.Number) value).IntValue ();
		public static explicit operator long (Java.Lang.Object value) => ((Java.Lang.Number) value).LongValue ();
		public static explicit operator float (Java.Lang.Object value) => ((Java.Lang.Number) value).FloatValue ();
		public static explicit operator double (Java.Lang.Object value) => ((Java.Lang.Number) value).DoubleValue ();
		[return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull ("value")]
		public static explicit operator string? (Java.Lang.Object? value) => value?.ToString ();
	}

	/// <summary>java.lang.Throwable as a .NET exception. No VM: only managed state is kept.</summary>
	[Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
	public partial class Throwable : global::System.Exception, IJavaObject, IDisposable, IJavaPeerable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Throwable", typeof (Throwable));

		IntPtr handle;
		JniObjectReferenceType handleType;
		JniManagedPeerStates peerState;
		int identityHashCode;
		Throwable? cause;

		public Throwable (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		[Register (".ctor", "()V", "")]
		public Throwable ()
		{
		}

		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public Throwable (string? message) : base (message)
		{
		}

		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
		public Throwable (string? message, Java.Lang.Throwable? cause) : base (message, cause)
		{
			this.cause = cause;
		}

		[Register (".ctor", "(Ljava/lang/Throwable;)V", "")]
		public Throwable (Java.Lang.Throwable? cause) : base (cause?.ToString (), cause)
		{
			this.cause = cause;
		}

		public IntPtr Handle => handle;

		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		public virtual JniPeerMembers JniPeerMembers => _members;

		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		protected virtual Type ThresholdType => _members.ManagedPeerType;

		public JniObjectReference PeerReference => new JniObjectReference (handle, handleType);
		public int JniIdentityHashCode => identityHashCode;
		public JniManagedPeerStates JniManagedPeerState => peerState;

		public Java.Lang.Class? Class => null;

		public virtual Java.Lang.Throwable? Cause {
			[Register ("getCause", "()Ljava/lang/Throwable;", "GetGetCauseHandler")]
			get { return cause; }
		}

		public virtual string? LocalizedMessage {
			[Register ("getLocalizedMessage", "()Ljava/lang/String;", "GetGetLocalizedMessageHandler")]
			get { return Message; }
		}

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = value;
			handleType = value == IntPtr.Zero ? JniObjectReferenceType.Invalid : JniObjectReferenceType.Global;
		}

		public static Throwable FromException (System.Exception e)
		{
			if (e == null)
				throw new ArgumentNullException (nameof (e));
			if (e is Throwable t)
				return t;
			return new Throwable (e.ToString ());
		}

		public static System.Exception ToException (Throwable e) => e;

		[Register ("fillInStackTrace", "()Ljava/lang/Throwable;", "GetFillInStackTraceHandler")]
		public virtual Java.Lang.Throwable FillInStackTrace () => this;

		[Register ("initCause", "(Ljava/lang/Throwable;)Ljava/lang/Throwable;", "GetInitCause_Ljava_lang_Throwable_Handler")]
		public virtual Java.Lang.Throwable InitCause (Java.Lang.Throwable? cause)
		{
			this.cause = cause;
			return this;
		}

		[Register ("printStackTrace", "()V", "GetPrintStackTraceHandler")]
		public virtual void PrintStackTrace () { }

		[Register ("addSuppressed", "(Ljava/lang/Throwable;)V", "")]
		public void AddSuppressed (Lang.Throwable? exception) { }

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
		}

		public virtual void DisposeUnlessReferenced () => Dispose ();
		public virtual void UnregisterFromRuntime () { }

		void IJavaPeerable.Disposed () => Dispose (true);
		void IJavaPeerable.Finalized () => Dispose (false);
		void IJavaPeerable.SetJniIdentityHashCode (int value) => identityHashCode = value;
		void IJavaPeerable.SetJniManagedPeerState (JniManagedPeerStates value) => peerState = value;
		void IJavaPeerable.SetPeerReference (JniObjectReference reference)
		{
			handle = reference.Handle;
			handleType = reference.Type;
		}
	}

	[Register ("java/lang/Exception", DoNotGenerateAcw = true)]
	public partial class Exception : global::Java.Lang.Throwable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Exception", typeof (Exception));

		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers => _members;

		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		protected override Type ThresholdType => _members.ManagedPeerType;

		protected Exception (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register (".ctor", "()V", "")]
		public Exception () { }

		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public Exception (string? message) : base (message) { }

		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
		public Exception (string? message, global::Java.Lang.Throwable? cause) : base (message, cause) { }

		[Register (".ctor", "(Ljava/lang/Throwable;)V", "")]
		public Exception (global::Java.Lang.Throwable? cause) : base (cause) { }
	}

	[Register ("java/lang/RuntimeException", DoNotGenerateAcw = true)]
	public partial class RuntimeException : global::Java.Lang.Exception
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/RuntimeException", typeof (RuntimeException));

		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers => _members;

		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		protected override Type ThresholdType => _members.ManagedPeerType;

		protected RuntimeException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register (".ctor", "()V", "")]
		public RuntimeException () { }

		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public RuntimeException (string? message) : base (message) { }

		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
		public RuntimeException (string? message, global::Java.Lang.Throwable? cause) : base (message, cause) { }

		[Register (".ctor", "(Ljava/lang/Throwable;)V", "")]
		public RuntimeException (global::Java.Lang.Throwable? cause) : base (cause) { }
	}

	[Register ("java/lang/Error", DoNotGenerateAcw = true)]
	public partial class Error : global::Java.Lang.Throwable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Error", typeof (Error));

		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers => _members;

		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		protected override Type ThresholdType => _members.ManagedPeerType;

		protected Error (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register (".ctor", "()V", "")]
		public Error () { }

		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public Error (string? message) : base (message) { }

		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
		public Error (string? message, global::Java.Lang.Throwable? cause) : base (message, cause) { }

		[Register (".ctor", "(Ljava/lang/Throwable;)V", "")]
		public Error (global::Java.Lang.Throwable? cause) : base (cause) { }
	}

	[Register ("java/lang/IllegalStateException", DoNotGenerateAcw = true)]
	public partial class IllegalStateException : global::Java.Lang.RuntimeException
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/IllegalStateException", typeof (IllegalStateException));

		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers => _members;

		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		protected override Type ThresholdType => _members.ManagedPeerType;

		protected IllegalStateException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register (".ctor", "()V", "")]
		public IllegalStateException () { }

		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public IllegalStateException (string? message) : base (message) { }

		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
		public IllegalStateException (string? message, global::Java.Lang.Throwable? cause) : base (message, cause) { }

		[Register (".ctor", "(Ljava/lang/Throwable;)V", "")]
		public IllegalStateException (global::Java.Lang.Throwable? cause) : base (cause) { }
	}

	[Register ("java/lang/IllegalArgumentException", DoNotGenerateAcw = true)]
	public partial class IllegalArgumentException : global::Java.Lang.RuntimeException
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/IllegalArgumentException", typeof (IllegalArgumentException));

		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers => _members;

		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		protected override Type ThresholdType => _members.ManagedPeerType;

		protected IllegalArgumentException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register (".ctor", "()V", "")]
		public IllegalArgumentException () { }

		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public IllegalArgumentException (string? message) : base (message) { }

		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
		public IllegalArgumentException (string? message, global::Java.Lang.Throwable? cause) : base (message, cause) { }

		[Register (".ctor", "(Ljava/lang/Throwable;)V", "")]
		public IllegalArgumentException (global::Java.Lang.Throwable? cause) : base (cause) { }
	}

	[Register ("java/lang/UnsupportedOperationException", DoNotGenerateAcw = true)]
	public partial class UnsupportedOperationException : global::Java.Lang.RuntimeException
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/UnsupportedOperationException", typeof (UnsupportedOperationException));

		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers => _members;

		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		protected override Type ThresholdType => _members.ManagedPeerType;

		protected UnsupportedOperationException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register (".ctor", "()V", "")]
		public UnsupportedOperationException () { }

		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public UnsupportedOperationException (string? message) : base (message) { }

		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
		public UnsupportedOperationException (string? message, global::Java.Lang.Throwable? cause) : base (message, cause) { }

		[Register (".ctor", "(Ljava/lang/Throwable;)V", "")]
		public UnsupportedOperationException (global::Java.Lang.Throwable? cause) : base (cause) { }
	}

	[Register ("java/lang/NullPointerException", DoNotGenerateAcw = true)]
	public partial class NullPointerException : global::Java.Lang.RuntimeException
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/NullPointerException", typeof (NullPointerException));

		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers => _members;

		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		protected override Type ThresholdType => _members.ManagedPeerType;

		protected NullPointerException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register (".ctor", "()V", "")]
		public NullPointerException () { }

		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public NullPointerException (string? message) : base (message) { }

		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
		public NullPointerException (string? message, global::Java.Lang.Throwable? cause) : base (message, cause) { }

		[Register (".ctor", "(Ljava/lang/Throwable;)V", "")]
		public NullPointerException (global::Java.Lang.Throwable? cause) : base (cause) { }
	}

	[Register ("java/lang/IndexOutOfBoundsException", DoNotGenerateAcw = true)]
	public partial class IndexOutOfBoundsException : global::Java.Lang.RuntimeException
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/IndexOutOfBoundsException", typeof (IndexOutOfBoundsException));

		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers => _members;

		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		protected override Type ThresholdType => _members.ManagedPeerType;

		protected IndexOutOfBoundsException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register (".ctor", "()V", "")]
		public IndexOutOfBoundsException () { }

		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public IndexOutOfBoundsException (string? message) : base (message) { }

		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
		public IndexOutOfBoundsException (string? message, global::Java.Lang.Throwable? cause) : base (message, cause) { }

		[Register (".ctor", "(Ljava/lang/Throwable;)V", "")]
		public IndexOutOfBoundsException (global::Java.Lang.Throwable? cause) : base (cause) { }
	}

	[Register ("java/lang/ClassCastException", DoNotGenerateAcw = true)]
	public partial class ClassCastException : global::Java.Lang.RuntimeException
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/ClassCastException", typeof (ClassCastException));

		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers => _members;

		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		protected override Type ThresholdType => _members.ManagedPeerType;

		protected ClassCastException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register (".ctor", "()V", "")]
		public ClassCastException () { }

		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public ClassCastException (string? message) : base (message) { }

		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
		public ClassCastException (string? message, global::Java.Lang.Throwable? cause) : base (message, cause) { }

		[Register (".ctor", "(Ljava/lang/Throwable;)V", "")]
		public ClassCastException (global::Java.Lang.Throwable? cause) : base (cause) { }
	}

	[Register ("java/lang/InterruptedException", DoNotGenerateAcw = true)]
	public partial class InterruptedException : global::Java.Lang.Exception
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/InterruptedException", typeof (InterruptedException));

		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers => _members;

		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		protected override Type ThresholdType => _members.ManagedPeerType;

		protected InterruptedException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register (".ctor", "()V", "")]
		public InterruptedException () { }

		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public InterruptedException (string? message) : base (message) { }

		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
		public InterruptedException (string? message, global::Java.Lang.Throwable? cause) : base (message, cause) { }

		[Register (".ctor", "(Ljava/lang/Throwable;)V", "")]
		public InterruptedException (global::Java.Lang.Throwable? cause) : base (cause) { }
	}

	[Register ("java/lang/CloneNotSupportedException", DoNotGenerateAcw = true)]
	public partial class CloneNotSupportedException : global::Java.Lang.Exception
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/CloneNotSupportedException", typeof (CloneNotSupportedException));

		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers => _members;

		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		protected override Type ThresholdType => _members.ManagedPeerType;

		protected CloneNotSupportedException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register (".ctor", "()V", "")]
		public CloneNotSupportedException () { }

		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public CloneNotSupportedException (string? message) : base (message) { }

		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
		public CloneNotSupportedException (string? message, global::Java.Lang.Throwable? cause) : base (message, cause) { }

		[Register (".ctor", "(Ljava/lang/Throwable;)V", "")]
		public CloneNotSupportedException (global::Java.Lang.Throwable? cause) : base (cause) { }
	}

	/// <summary>java.lang.Class. No VM: lookups find nothing.</summary>
	[Register ("java/lang/Class", DoNotGenerateAcw = true)]
	public sealed partial class Class : Java.Lang.Object, Java.IO.ISerializable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Class", typeof (Class));

		internal Class (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;

		public string? Name => null;
		public string? SimpleName => null;
		public string? CanonicalName => null;

		// The app keys its view model factories by Class.FromType, and the launcher (stubs/Launcher) asks for a view
		// model the same way: one Class per type, which keeps the type it stands for.
		static readonly System.Collections.Concurrent.ConcurrentDictionary<Type, Class> classes = new System.Collections.Concurrent.ConcurrentDictionary<Type, Class> ();

		Class (Type type) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			ManagedType = type;
		}

		/// <summary>The managed type this class stands for (null for a class no type asked for).</summary>
		public Type? ManagedType { get; }

		public static Java.Lang.Class? FromType (Type type) => classes.GetOrAdd (type, t => new Class (t));
		public static Java.Lang.Class? ForName (string? className) => null;
		public bool IsInstance (Java.Lang.Object? @object) => false;
		public bool IsAssignableFrom (Java.Lang.Class? cls) => false;
		public Java.Lang.Object? NewInstance () => null;
	}

	/// <summary>java.lang.CharSequence.</summary>
	[Register ("java/lang/CharSequence", "", "Java.Lang.ICharSequenceInvoker")]
	public partial interface ICharSequence : IEnumerable<char>, IJavaObject, IJavaPeerable, IDisposable
	{
		[Register ("charAt", "(I)C", "GetCharAt_IHandler:Java.Lang.ICharSequenceInvoker, Mono.Android, Version=0.0.0.0, Culture=neutral, PublicKeyToken=null")]
		char CharAt (int index);

		[Register ("length", "()I", "GetLengthHandler:Java.Lang.ICharSequenceInvoker, Mono.Android, Version=0.0.0.0, Culture=neutral, PublicKeyToken=null")]
		int Length ();

		[Register ("subSequence", "(II)Ljava/lang/CharSequence;", "GetSubSequence_IIHandler:Java.Lang.ICharSequenceInvoker, Mono.Android, Version=0.0.0.0, Culture=neutral, PublicKeyToken=null")]
		Java.Lang.ICharSequence? SubSequenceFormatted (int start, int end);

		[Register ("toString", "()Ljava/lang/String;", "GetToStringHandler:Java.Lang.ICharSequenceInvoker, Mono.Android, Version=0.0.0.0, Culture=neutral, PublicKeyToken=null")]
		string? ToString ();
	}

	public static partial class ICharSequenceExtensions
	{
		public static string? SubSequence (this Java.Lang.ICharSequence self, int start, int end)
		{
			using (var seq = self.SubSequenceFormatted (start, end))
				return seq?.ToString ();
		}
	}

	/// <summary>java.lang.String holding a managed string (pure data, no VM needed).</summary>
	[Register ("java/lang/String", DoNotGenerateAcw = true)]
	public sealed partial class String : Java.Lang.Object, Java.IO.ISerializable, Java.Lang.ICharSequence, Java.Lang.IComparable
	{
		readonly string value;

		public String () : this (string.Empty) { }

		public String (string? value)
		{
			this.value = value ?? string.Empty;
		}

		public String (char[] value) : this (new string (value)) { }

		public char CharAt (int index) => value [index];
		public int Length () => value.Length;
		public Java.Lang.ICharSequence? SubSequenceFormatted (int start, int end) => new Java.Lang.String (value.Substring (start, end - start));
		public int CompareTo (Java.Lang.Object? another) => string.CompareOrdinal (value, another?.ToString ());
		public override string ToString () => value;
		public IEnumerator<char> GetEnumerator () => value.GetEnumerator ();
		IEnumerator IEnumerable.GetEnumerator () => GetEnumerator ();
		public override bool Equals (Java.Lang.Object? obj) => obj is Java.Lang.String s && s.value == value;
		public override int GetHashCode () => value.GetHashCode ();
	}

	[Register ("java/lang/Comparable", "", "Java.Lang.IComparableInvoker")]
	[JavaTypeParameters (new string [] { "T" })]
	public partial interface IComparable : IJavaObject, IJavaPeerable, IDisposable
	{
		[Register ("compareTo", "(Ljava/lang/Object;)I", "GetCompareTo_Ljava_lang_Object_Handler:Java.Lang.IComparableInvoker, Mono.Android, Version=0.0.0.0, Culture=neutral, PublicKeyToken=null")]
		int CompareTo (Java.Lang.Object o);
	}

	[Register ("java/lang/Cloneable", "", "Java.Lang.ICloneableInvoker")]
	public partial interface ICloneable : IJavaObject, IJavaPeerable, IDisposable
	{
	}

	[Register ("java/lang/Runnable", "", "Java.Lang.IRunnableInvoker")]
	public partial interface IRunnable : IJavaObject, IJavaPeerable, IDisposable
	{
		[Register ("run", "()V", "GetRunHandler:Java.Lang.IRunnableInvoker, Mono.Android, Version=0.0.0.0, Culture=neutral, PublicKeyToken=null")]
		void Run ();
	}

	/// <summary>A Runnable that calls a .NET delegate.</summary>
	public sealed partial class Runnable : Java.Lang.Object, Java.Lang.IRunnable
	{
		readonly Action handler;

		public Runnable (Action handler)
		{
			this.handler = handler ?? throw new ArgumentNullException (nameof (handler));
		}

		public void Run () => handler ();
	}

	/// <summary>java.lang.Enum. No VM: the ordinal comes back as the default; a constant knows its name (Java.Interop.cs).</summary>
	[Register ("java/lang/Enum", DoNotGenerateAcw = true)]
	[JavaTypeParameters (new string [] { "E extends java.lang.Enum<E>" })]
	public abstract partial class Enum : Java.Lang.Object, Java.IO.ISerializable, Java.Lang.IComparable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Enum", typeof (Enum));

		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;

		protected Enum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register (".ctor", "(Ljava/lang/String;I)V", "")]
		protected Enum (string? name, int ordinal) { }

		public Java.Lang.Class? DeclaringClass => null;

		[Register ("compareTo", "(Ljava/lang/Enum;)I", "")]
		public int CompareTo (Java.Lang.Object? o) => 0;

		int Java.Lang.IComparable.CompareTo (Java.Lang.Object o) => CompareTo (o);

		[Register ("name", "()Ljava/lang/String;", "")]
		public string? Name () => ConstantName;

		[Register ("ordinal", "()I", "")]
		public int Ordinal () => 0;

		[Register ("valueOf", "(Ljava/lang/Class;Ljava/lang/String;)Ljava/lang/Enum;", "")]
		public static Java.Lang.Object? ValueOf (Java.Lang.Class? enumType, string? name) => null;
	}

	[Register ("java/lang/Void", DoNotGenerateAcw = true)]
	public sealed partial class Void : Java.Lang.Object
	{
		internal Void (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	/// <summary>java.lang.Number.</summary>
	[Register ("java/lang/Number", DoNotGenerateAcw = true)]
	public abstract partial class Number : Java.Lang.Object, Java.IO.ISerializable
	{
		protected Number (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register (".ctor", "()V", "")]
		public Number () { }

		[Register ("byteValue", "()B", "GetByteValueHandler")]
		public virtual sbyte ByteValue () => (sbyte) IntValue ();

		[Register ("shortValue", "()S", "GetShortValueHandler")]
		public virtual short ShortValue () => (short) IntValue ();

		[Register ("doubleValue", "()D", "GetDoubleValueHandler")]
		public abstract double DoubleValue ();

		[Register ("floatValue", "()F", "GetFloatValueHandler")]
		public abstract float FloatValue ();

		[Register ("intValue", "()I", "GetIntValueHandler")]
		public abstract int IntValue ();

		[Register ("longValue", "()J", "GetLongValueHandler")]
		public abstract long LongValue ();
	}

	/// <summary>java.lang.Integer holding a managed value (pure data, no VM needed).</summary>
	[Register ("java/lang/Integer", DoNotGenerateAcw = true)]
	public sealed partial class Integer : Java.Lang.Number, Java.Lang.IComparable
	{
		readonly int value;

		internal Integer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register (".ctor", "(I)V", "")]
		public Integer (int value)
		{
			this.value = value;
		}

		public override double DoubleValue () => (double) value;
		public override float FloatValue () => (float) value;
		public override int IntValue () => (int) value;
		public override long LongValue () => (long) value;

		public static Integer ValueOf (int value) => new Integer (value);
		public int CompareTo (Java.Lang.Object? o) => o is Integer other ? value.CompareTo (other.value) : 0;
		int Java.Lang.IComparable.CompareTo (Java.Lang.Object o) => CompareTo (o);
		public override bool Equals (Java.Lang.Object? obj) => obj is Integer other && value.Equals (other.value);
		public override int GetHashCode () => value.GetHashCode ();
		public override string ToString () => value.ToString (System.Globalization.CultureInfo.InvariantCulture);
	}

	/// <summary>java.lang.Long holding a managed value (pure data, no VM needed).</summary>
	[Register ("java/lang/Long", DoNotGenerateAcw = true)]
	public sealed partial class Long : Java.Lang.Number, Java.Lang.IComparable
	{
		readonly long value;

		internal Long (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register (".ctor", "(J)V", "")]
		public Long (long value)
		{
			this.value = value;
		}

		public override double DoubleValue () => (double) value;
		public override float FloatValue () => (float) value;
		public override int IntValue () => (int) value;
		public override long LongValue () => (long) value;

		public static Long ValueOf (long value) => new Long (value);
		public int CompareTo (Java.Lang.Object? o) => o is Long other ? value.CompareTo (other.value) : 0;
		int Java.Lang.IComparable.CompareTo (Java.Lang.Object o) => CompareTo (o);
		public override bool Equals (Java.Lang.Object? obj) => obj is Long other && value.Equals (other.value);
		public override int GetHashCode () => value.GetHashCode ();
		public override string ToString () => value.ToString (System.Globalization.CultureInfo.InvariantCulture);
	}

	/// <summary>java.lang.Short holding a managed value (pure data, no VM needed).</summary>
	[Register ("java/lang/Short", DoNotGenerateAcw = true)]
	public sealed partial class Short : Java.Lang.Number, Java.Lang.IComparable
	{
		readonly short value;

		internal Short (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register (".ctor", "(S)V", "")]
		public Short (short value)
		{
			this.value = value;
		}

		public override double DoubleValue () => (double) value;
		public override float FloatValue () => (float) value;
		public override int IntValue () => (int) value;
		public override long LongValue () => (long) value;
		public override short ShortValue () => value;

		public static Short ValueOf (short value) => new Short (value);
		public int CompareTo (Java.Lang.Object? o) => o is Short other ? value.CompareTo (other.value) : 0;
		int Java.Lang.IComparable.CompareTo (Java.Lang.Object o) => CompareTo (o);
		public override bool Equals (Java.Lang.Object? obj) => obj is Short other && value.Equals (other.value);
		public override int GetHashCode () => value.GetHashCode ();
		public override string ToString () => value.ToString (System.Globalization.CultureInfo.InvariantCulture);
	}

	/// <summary>java.lang.Byte holding a managed value (pure data, no VM needed).</summary>
	[Register ("java/lang/Byte", DoNotGenerateAcw = true)]
	public sealed partial class Byte : Java.Lang.Number, Java.Lang.IComparable
	{
		readonly sbyte value;

		internal Byte (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register (".ctor", "(B)V", "")]
		public Byte (sbyte value)
		{
			this.value = value;
		}

		public override double DoubleValue () => (double) value;
		public override float FloatValue () => (float) value;
		public override int IntValue () => (int) value;
		public override long LongValue () => (long) value;
		public override sbyte ByteValue () => value;

		public static Byte ValueOf (sbyte value) => new Byte (value);
		public int CompareTo (Java.Lang.Object? o) => o is Byte other ? value.CompareTo (other.value) : 0;
		int Java.Lang.IComparable.CompareTo (Java.Lang.Object o) => CompareTo (o);
		public override bool Equals (Java.Lang.Object? obj) => obj is Byte other && value.Equals (other.value);
		public override int GetHashCode () => value.GetHashCode ();
		public override string ToString () => value.ToString (System.Globalization.CultureInfo.InvariantCulture);
	}

	/// <summary>java.lang.Float holding a managed value (pure data, no VM needed).</summary>
	[Register ("java/lang/Float", DoNotGenerateAcw = true)]
	public sealed partial class Float : Java.Lang.Number, Java.Lang.IComparable
	{
		readonly float value;

		internal Float (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register (".ctor", "(F)V", "")]
		public Float (float value)
		{
			this.value = value;
		}

		public override double DoubleValue () => (double) value;
		public override float FloatValue () => (float) value;
		public override int IntValue () => (int) value;
		public override long LongValue () => (long) value;

		public static Float ValueOf (float value) => new Float (value);
		public int CompareTo (Java.Lang.Object? o) => o is Float other ? value.CompareTo (other.value) : 0;
		int Java.Lang.IComparable.CompareTo (Java.Lang.Object o) => CompareTo (o);
		public override bool Equals (Java.Lang.Object? obj) => obj is Float other && value.Equals (other.value);
		public override int GetHashCode () => value.GetHashCode ();
		public override string ToString () => value.ToString (System.Globalization.CultureInfo.InvariantCulture);
	}

	/// <summary>java.lang.Double holding a managed value (pure data, no VM needed).</summary>
	[Register ("java/lang/Double", DoNotGenerateAcw = true)]
	public sealed partial class Double : Java.Lang.Number, Java.Lang.IComparable
	{
		readonly double value;

		internal Double (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register (".ctor", "(D)V", "")]
		public Double (double value)
		{
			this.value = value;
		}

		public override double DoubleValue () => (double) value;
		public override float FloatValue () => (float) value;
		public override int IntValue () => (int) value;
		public override long LongValue () => (long) value;

		public static Double ValueOf (double value) => new Double (value);
		public int CompareTo (Java.Lang.Object? o) => o is Double other ? value.CompareTo (other.value) : 0;
		int Java.Lang.IComparable.CompareTo (Java.Lang.Object o) => CompareTo (o);
		public override bool Equals (Java.Lang.Object? obj) => obj is Double other && value.Equals (other.value);
		public override int GetHashCode () => value.GetHashCode ();
		public override string ToString () => value.ToString (System.Globalization.CultureInfo.InvariantCulture);
	}

	/// <summary>java.lang.Boolean holding a managed value (pure data, no VM needed).</summary>
	[Register ("java/lang/Boolean", DoNotGenerateAcw = true)]
	public sealed partial class Boolean : Java.Lang.Object, Java.IO.ISerializable, Java.Lang.IComparable
	{
		readonly bool value;

		internal Boolean (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register (".ctor", "(Z)V", "")]
		public Boolean (bool value)
		{
			this.value = value;
			// Handed to Java as a raw handle (a data class's constructor), it leads back here.
			KeepOwnHandle ();
		}

		public static Java.Lang.Boolean True => new Java.Lang.Boolean (true);
		public static Java.Lang.Boolean False => new Java.Lang.Boolean (false);

		public bool BooleanValue () => value;
		public static Java.Lang.Boolean ValueOf (bool value) => new Java.Lang.Boolean (value);
		public int CompareTo (Java.Lang.Object? o) => o is Java.Lang.Boolean other ? value.CompareTo (other.value) : 0;
		int Java.Lang.IComparable.CompareTo (Java.Lang.Object o) => CompareTo (o);
		public override bool Equals (Java.Lang.Object? obj) => obj is Java.Lang.Boolean other && value == other.value;
		public override int GetHashCode () => value.GetHashCode ();
		public override string ToString () => value ? "true" : "false";
	}

	/// <summary>java.lang.Character holding a managed value (pure data, no VM needed).</summary>
	[Register ("java/lang/Character", DoNotGenerateAcw = true)]
	public sealed partial class Character : Java.Lang.Object, Java.IO.ISerializable, Java.Lang.IComparable
	{
		readonly char value;

		internal Character (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register (".ctor", "(C)V", "")]
		public Character (char value)
		{
			this.value = value;
		}

		public char CharValue () => value;
		public static Java.Lang.Character ValueOf (char value) => new Java.Lang.Character (value);
		public int CompareTo (Java.Lang.Object? o) => o is Java.Lang.Character other ? value.CompareTo (other.value) : 0;
		int Java.Lang.IComparable.CompareTo (Java.Lang.Object o) => CompareTo (o);
		public override bool Equals (Java.Lang.Object? obj) => obj is Java.Lang.Character other && value == other.value;
		public override int GetHashCode () => value.GetHashCode ();
		public override string ToString () => value.ToString ();
	}
}

// Stand-in for Mono.Android's java.lang types (host): no Java VM runs here.
namespace Java.Lang
{
	[Register ("java/lang/Iterable", "", "Java.Lang.IIterableInvoker")]
	[JavaTypeParameters (new string [] { "T" })]
	public partial interface IIterable : IJavaObject, IJavaPeerable, IDisposable
	{
	}
}

// Stand-in for Mono.Android's java.lang types (host): no Java VM runs here; calls into Java return defaults.
namespace Java.Lang
{
	public partial class Object
	{
		/// <summary>Bindings pass a Throwable where a java.lang.Object handle is wanted; the peer keeps the same handle.</summary>
		public static explicit operator Java.Lang.Object? (Java.Lang.Throwable? value) =>
			value == null ? null : new Java.Lang.Object (value.Handle, JniHandleOwnership.DoNotTransfer);
	}
}

// Stand-in for Mono.Android's java.lang, java.lang.annotation, java.io and java.util interfaces (host): no Java VM runs here, so every call into Java returns its type's default.
namespace Java.Lang
{
	[Register ("java/lang/Appendable", "", "")]
	public partial interface IAppendable : IJavaObject, IJavaPeerable, global::System.IDisposable
	{
	}
	[Register ("java/lang/Iterable", "", "")]
	public partial interface IIterable : IJavaObject, IJavaPeerable, global::System.IDisposable
	{
	}
}

namespace Java.Lang.Annotation
{
	[Register ("java/lang/annotation/Annotation", "", "")]
	public partial interface IAnnotation : IJavaObject, IJavaPeerable, global::System.IDisposable
	{
	}
}

namespace Java.IO
{
	[Register ("java/io/Closeable", "", "")]
	public partial interface ICloseable : IJavaObject, IJavaPeerable, global::System.IDisposable
	{
	}
}

namespace Java.Util
{
	[Register ("java/util/Comparator", "", "")]
	public partial interface IComparator : IJavaObject, IJavaPeerable, global::System.IDisposable
	{
	}
	[Register ("java/util/Iterator", "", "")]
	public partial interface IIterator : IJavaObject, IJavaPeerable, global::System.IDisposable
	{
	}
	[Register ("java/util/Map$Entry", "", "")]
	public partial interface IMapEntry : IJavaObject, IJavaPeerable, global::System.IDisposable
	{
	}
}

// Stand-in for java.lang.Thread and java.net.InetAddress (host: Mono.Android), as the cast device and the
// main-thread check name them. No Java VM runs here: every call into Java returns its type's default; an InetAddress
// made here (the cast receiver's) keeps its address.
namespace Java.Lang
{
	public partial class Thread : Java.Lang.Object
	{
	}
}

namespace Java.Net
{
	public partial class InetAddress : Java.Lang.Object
	{
		readonly System.Net.IPAddress? address;

		internal InetAddress (System.Net.IPAddress address) => this.address = address;

		// As java.net.InetAddress.toString () gives it for an address without a host name: "/" and the address.
		public override string ToString () => "/" + address;
	}
}

// Stand-in for java.lang.Object (host), for My videos: a Java object the app makes from a class of the Kotlin UI library
// that no binding part binds (its stand-in stands beside the bindings, e.g. the Channel model) is a Java object with its
// own handle, so a binding that hands it to Java by its Handle (a setter's value, Airing.setChannel) hands the object.
namespace Java.Lang
{
	public partial class Object
	{
		protected void KeepJavaHandle () => KeepOwnHandle ();
	}
}
