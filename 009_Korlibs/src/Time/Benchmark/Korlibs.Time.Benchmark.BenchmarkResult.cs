/*
 * Lets managed code build and read korlibs benchmark results held by Java objects. BenchmarkResult
 * stores two long values, a list of PartialResult entries and a double, passed in that order to
 * its constructor and to Copy. Every property and method forwards a non-virtual JNI call through
 * the static _members table, naming the Java method with a "name.signature" id string. Lists cross
 * the boundary as Java list references: outgoing ones are local references deleted in a finally
 * block, and incoming ones are handed to a wrapper that takes them over. PartialResult is a nested
 * pair of longs, nanos and iters, built and read the same way.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Korlibs.Time.Benchmark {

	// Metadata.xml XPath class reference: path="/api/package[@name='korlibs.time.benchmark']/class[@name='BenchmarkResult']"
	[global::Android.Runtime.Register ("korlibs/time/benchmark/BenchmarkResult", DoNotGenerateAcw=true)]
	public sealed class BenchmarkResult : global::Java.Lang.Object {

		/// <summary>
		/// JNI class handle for korlibs/time/benchmark/BenchmarkResult, read from _members;
		/// ThresholdClass hands it to the Java.Lang.Object base.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Returns the managed type that _members was created for, which is BenchmarkResult
			// itself.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Attaches this peer to a Java reference that already exists; the transfer value decides
		/// whether the peer takes ownership of it.
		/// </summary>
		internal BenchmarkResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='korlibs.time.benchmark']/class[@name='BenchmarkResult']/constructor[@name='BenchmarkResult' and count(parameter)=4 and parameter[1][@type='long'] and parameter[2][@type='long'] and parameter[3][@type='java.util.List'] and parameter[4][@type='double']]"
		[Register (".ctor", "(JJLjava/util/List;D)V", "")]
		public unsafe BenchmarkResult (long timePerCallNanoseconds, long maxDeviationNanoseconds, global::System.Collections.Generic.IList<global::Korlibs.Time.Benchmark.BenchmarkResult.PartialResult>? partialResults, double dummyResult) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When a handle is already set, the Java object exists and the peer is only being
			// attached, so the constructor ends without creating another one.
			if (Handle != IntPtr.Zero)
				return;

			// Converts the managed list into a local JNI reference to a Java list; the finally
			// block deletes that reference even when creation throws.
			IntPtr native_partialResults = global::Android.Runtime.JavaList<global::Korlibs.Time.Benchmark.BenchmarkResult.PartialResult>.ToLocalJniHandle (partialResults);
			try {
				// One JNI argument slot per constructor parameter, filled in the order of the
				// signature (JJLjava/util/List;D)V: long, long, list, double. Swapping the two
				// longs would still compile and still match the signature, but each value would
				// land in the other parameter.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (timePerCallNanoseconds);
				__args [1] = new JniArgumentValue (maxDeviationNanoseconds);
				__args [2] = new JniArgumentValue (native_partialResults);
				__args [3] = new JniArgumentValue (dummyResult);
				// StartCreateInstance allocates the Java object, and SetHandle stores its handle
				// before FinishCreateInstance runs the Java constructor on this peer, which needs
				// the handle in place.
				var __r = _members.InstanceMethods.StartCreateInstance ("(JJLjava/util/List;D)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(JJLjava/util/List;D)V", this, __args);
			} finally {
				// Frees the local list reference in every case, so repeated construction does not
				// fill the JNI local reference table.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_partialResults);
				// Keeps the managed list reachable until the Java call has finished, so the
				// collector cannot reclaim it while the reference made from it is still in use.
				global::System.GC.KeepAlive (partialResults);
			}
		}
		/// <summary>
		/// Binds the JNI class name to this managed type; every call in the class resolves its Java
		/// method here from the id string's name and signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("korlibs/time/benchmark/BenchmarkResult", typeof (global::Korlibs.Time.Benchmark.BenchmarkResult));

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time.benchmark']/class[@name='BenchmarkResult']/method[@name='getDummyResult' and count(parameter)=0]"
		public unsafe double DummyResult {
			[Register ("getDummyResult", "()D", "")]
			get {
				// Id strings join the Java method name and its JNI signature with a dot; ()D means
				// no arguments and a double result. The text must match the Java method exactly,
				// or the method lookup fails.
				const string __id = "getDummyResult.()D";
				// A non-virtual call, so the Java getter of this class runs directly rather than
				// through virtual dispatch.
				var __rm = _members.InstanceMethods.InvokeNonvirtualDoubleMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time.benchmark']/class[@name='BenchmarkResult']/method[@name='getMaxDeviation-Espo5v0' and count(parameter)=0]"
		public unsafe double MaxDeviation {
			[Register ("getMaxDeviation-Espo5v0", "()D", "")]
			get {
				// The Java name includes a suffix after the hyphen, and the id must keep it. This
				// getter returns a double, whereas MaxDeviationNanoseconds below returns a long
				// with signature ()J.
				const string __id = "getMaxDeviation-Espo5v0.()D";
				var __rm = _members.InstanceMethods.InvokeNonvirtualDoubleMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time.benchmark']/class[@name='BenchmarkResult']/method[@name='getMaxDeviationMicroseconds' and count(parameter)=0]"
		public unsafe double MaxDeviationMicroseconds {
			[Register ("getMaxDeviationMicroseconds", "()D", "")]
			get {
				// Same call pattern as DummyResult; the double comes straight from Java with no
				// conversion on this side.
				const string __id = "getMaxDeviationMicroseconds.()D";
				var __rm = _members.InstanceMethods.InvokeNonvirtualDoubleMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time.benchmark']/class[@name='BenchmarkResult']/method[@name='getMaxDeviationNanoseconds' and count(parameter)=0]"
		public unsafe long MaxDeviationNanoseconds {
			[Register ("getMaxDeviationNanoseconds", "()J", "")]
			get {
				// Uses the Int64 invoke variant because the signature ends in J, a Java long; the
				// invoke method must agree with the return type in the signature.
				const string __id = "getMaxDeviationNanoseconds.()J";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time.benchmark']/class[@name='BenchmarkResult']/method[@name='getPartialResults' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::Korlibs.Time.Benchmark.BenchmarkResult.PartialResult> PartialResults {
			[Register ("getPartialResults", "()Ljava/util/List;", "")]
			get {
				const string __id = "getPartialResults.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// The Java list comes back as a local reference; TransferLocalRef hands it to the
				// JavaList wrapper, which takes ownership, so nothing is deleted here.
				return global::Android.Runtime.JavaList<global::Korlibs.Time.Benchmark.BenchmarkResult.PartialResult>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time.benchmark']/class[@name='BenchmarkResult']/method[@name='getTimePerCall-Espo5v0' and count(parameter)=0]"
		public unsafe double TimePerCall {
			[Register ("getTimePerCall-Espo5v0", "()D", "")]
			get {
				// Like MaxDeviation, the id keeps the hyphenated suffix of the Java name, and the
				// value is a double.
				const string __id = "getTimePerCall-Espo5v0.()D";
				var __rm = _members.InstanceMethods.InvokeNonvirtualDoubleMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time.benchmark']/class[@name='BenchmarkResult']/method[@name='getTimePerCallMicroseconds' and count(parameter)=0]"
		public unsafe double TimePerCallMicroseconds {
			[Register ("getTimePerCallMicroseconds", "()D", "")]
			get {
				const string __id = "getTimePerCallMicroseconds.()D";
				var __rm = _members.InstanceMethods.InvokeNonvirtualDoubleMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time.benchmark']/class[@name='BenchmarkResult']/method[@name='getTimePerCallNanoseconds' and count(parameter)=0]"
		public unsafe long TimePerCallNanoseconds {
			[Register ("getTimePerCallNanoseconds", "()J", "")]
			get {
				// A long result again, read with the Int64 variant to match ()J.
				const string __id = "getTimePerCallNanoseconds.()J";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time.benchmark']/class[@name='BenchmarkResult']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()J", "")]
		public unsafe long Component1 ()
		{
			// The componentN methods return the object's values one at a time. By signature,
			// component1 and component2 give longs, component3 the list and component4 the double,
			// the same type order as the constructor.
			const string __id = "component1.()J";
			var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time.benchmark']/class[@name='BenchmarkResult']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()J", "")]
		public unsafe long Component2 ()
		{
			const string __id = "component2.()J";
			var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time.benchmark']/class[@name='BenchmarkResult']/method[@name='component3' and count(parameter)=0]"
		[Register ("component3", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Korlibs.Time.Benchmark.BenchmarkResult.PartialResult>? Component3 ()
		{
			const string __id = "component3.()Ljava/util/List;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// Same list handling as PartialResults, but the result is typed as nullable here.
			return global::Android.Runtime.JavaList<global::Korlibs.Time.Benchmark.BenchmarkResult.PartialResult>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time.benchmark']/class[@name='BenchmarkResult']/method[@name='component4' and count(parameter)=0]"
		[Register ("component4", "()D", "")]
		public unsafe double Component4 ()
		{
			const string __id = "component4.()D";
			var __rm = _members.InstanceMethods.InvokeNonvirtualDoubleMethod (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time.benchmark']/class[@name='BenchmarkResult']/method[@name='copy' and count(parameter)=4 and parameter[1][@type='long'] and parameter[2][@type='long'] and parameter[3][@type='java.util.List'] and parameter[4][@type='double']]"
		[Register ("copy", "(JJLjava/util/List;D)Lkorlibs/time/benchmark/BenchmarkResult;", "")]
		public unsafe global::Korlibs.Time.Benchmark.BenchmarkResult? Copy (long timePerCallNanoseconds, long maxDeviationNanoseconds, global::System.Collections.Generic.IList<global::Korlibs.Time.Benchmark.BenchmarkResult.PartialResult>? partialResults, double dummyResult)
		{
			// Copy asks Java for a new BenchmarkResult built from the four values given,
			// marshalled exactly as in the constructor, with this object as the target of the
			// call.
			const string __id = "copy.(JJLjava/util/List;D)Lkorlibs/time/benchmark/BenchmarkResult;";
			// Another local list reference, released in the finally block after the call has
			// returned.
			IntPtr native_partialResults = global::Android.Runtime.JavaList<global::Korlibs.Time.Benchmark.BenchmarkResult.PartialResult>.ToLocalJniHandle (partialResults);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (timePerCallNanoseconds);
				__args [1] = new JniArgumentValue (maxDeviationNanoseconds);
				__args [2] = new JniArgumentValue (native_partialResults);
				__args [3] = new JniArgumentValue (dummyResult);
				// The result is a reference to the new Java object; GetObject wraps it in a
				// managed peer and takes over the local reference.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Korlibs.Time.Benchmark.BenchmarkResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs only after the return expression, including GetObject, has been evaluated,
				// so the argument list is still valid for the whole call.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_partialResults);
				global::System.GC.KeepAlive (partialResults);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='korlibs.time.benchmark']/class[@name='BenchmarkResult.PartialResult']"
		[global::Android.Runtime.Register ("korlibs/time/benchmark/BenchmarkResult$PartialResult", DoNotGenerateAcw=true)]
		public sealed class PartialResult : global::Java.Lang.Object {

			/// <summary>
			/// JNI class handle for the nested Java class BenchmarkResult$PartialResult; in JNI
			/// names, '$' marks a nested class.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal PartialResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='korlibs.time.benchmark']/class[@name='BenchmarkResult.PartialResult']/constructor[@name='BenchmarkResult.PartialResult' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='long']]"
			[Register (".ctor", "(JJ)V", "")]
			public unsafe PartialResult (long nanos, long iters) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same early return as the outer constructor when a Java object is already
				// attached.
				if (Handle != IntPtr.Zero)
					return;

				// Two slots for (JJ)V, nanos first and then iters. Both are longs, so a swapped
				// order would compile and still match the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (nanos);
				__args [1] = new JniArgumentValue (iters);
				// Allocate, store the handle, then run the Java constructor, in that order, as in
				// the outer class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(JJ)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(JJ)V", this, __args);
			}
			/// <summary>
			/// A separate peer-members table for the nested class; its calls never go through the
			/// outer class's table.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("korlibs/time/benchmark/BenchmarkResult$PartialResult", typeof (global::Korlibs.Time.Benchmark.BenchmarkResult.PartialResult));

			// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time.benchmark']/class[@name='BenchmarkResult.PartialResult']/method[@name='getIters' and count(parameter)=0]"
			public unsafe long Iters {
				[Register ("getIters", "()J", "")]
				get {
					// The Int64 variant matches the ()J signature.
					const string __id = "getIters.()J";
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
					return __rm;
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time.benchmark']/class[@name='BenchmarkResult.PartialResult']/method[@name='getNanos' and count(parameter)=0]"
			public unsafe long Nanos {
				[Register ("getNanos", "()J", "")]
				get {
					const string __id = "getNanos.()J";
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
					return __rm;
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time.benchmark']/class[@name='BenchmarkResult.PartialResult']/method[@name='getNanosPerIter' and count(parameter)=0]"
			public unsafe double NanosPerIter {
				[Register ("getNanosPerIter", "()D", "")]
				get {
					// NanosPerIter is produced on the Java side and returned as a double; this
					// getter only forwards the call.
					const string __id = "getNanosPerIter.()D";
					var __rm = _members.InstanceMethods.InvokeNonvirtualDoubleMethod (__id, this, null);
					return __rm;
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time.benchmark']/class[@name='BenchmarkResult.PartialResult']/method[@name='component1' and count(parameter)=0]"
			[Register ("component1", "()J", "")]
			public unsafe long Component1 ()
			{
				// component1 and component2 both return longs, matching the two constructor
				// parameters.
				const string __id = "component1.()J";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
				return __rm;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time.benchmark']/class[@name='BenchmarkResult.PartialResult']/method[@name='component2' and count(parameter)=0]"
			[Register ("component2", "()J", "")]
			public unsafe long Component2 ()
			{
				const string __id = "component2.()J";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
				return __rm;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time.benchmark']/class[@name='BenchmarkResult.PartialResult']/method[@name='copy' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='long']]"
			[Register ("copy", "(JJ)Lkorlibs/time/benchmark/BenchmarkResult$PartialResult;", "")]
			public unsafe global::Korlibs.Time.Benchmark.BenchmarkResult.PartialResult? Copy (long nanos, long iters)
			{
				// Creates a new PartialResult on the Java side from the two longs. Unlike the
				// outer Copy, no list reference is involved, so nothing needs releasing
				// afterwards.
				const string __id = "copy.(JJ)Lkorlibs/time/benchmark/BenchmarkResult$PartialResult;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (nanos);
				__args [1] = new JniArgumentValue (iters);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// GetObject wraps the returned reference and takes over the local reference.
				return global::Java.Lang.Object.GetObject<global::Korlibs.Time.Benchmark.BenchmarkResult.PartialResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

		}
	}
}
