/*
 * An immutable record of one traced operation. It holds the moment it was captured in UTC, the
 * thread, an operation id, the execution state, an optional instance id, the traced type, the
 * operation name and named argument values. The constructors check the required values and stamp
 * the time. As a result, TakenAt marks when the trace object was built, not when the operation
 * itself ran.
 */
using System;
using System.Collections.Generic;
using Bellelin.Core.ExtensionMethods;
using Tuple = System.Tuple;

namespace Bellelin.Core.Diagnostics.Tracing
{
	public class OperationTrace
	{
		public OperationTrace(
			int managedThreadId, string operationId, ExecutionState operationState, string instanceId,
			Type tracedType, string operationName, params Tuple<string, object>[] arguments)
		{
			// An empty id is rejected here. A null id passes this check and is rejected by the
			// null check below.
			if(operationId == string.Empty)
				throw new ArgumentException("Argument can't be empty.", nameof(operationId));

			this.TakenAt = DateTime.UtcNow;
			this.ManagedThreadId = managedThreadId;
			this.OperationId = operationId ?? throw new ArgumentNullException(nameof(operationId));
			this.OperationExecutionState = operationState;
			this.InstanceId = instanceId;
			this.TracedType = tracedType ?? throw new ArgumentNullException(nameof(tracedType));
			this.OperationName = operationName ?? throw new ArgumentNullException(nameof(operationName));
			this.Arguments = arguments;
		}
		/// <summary>
		/// This overload passes a null instance id, so InstanceId is the one identifying value that
		/// may legitimately be null.
		/// </summary>
		public OperationTrace(
			int managedThreadId, string operationId, ExecutionState operationExecutionState, Type tracedType,
			string operationName, params Tuple<string, object>[] arguments) :
				this(managedThreadId, operationId, operationExecutionState, null, tracedType,
				     operationName, arguments) {}

		public DateTime TakenAt { get; }
		public int ManagedThreadId { get; }
		public string OperationId { get; }
		public ExecutionState OperationExecutionState { get; }
		public string InstanceId { get; }
		public Type TracedType { get; }
		public string OperationName { get; }
		/// <summary>
		/// Holds the params array as given. It may be empty, or null if a caller passes null
		/// explicitly, and both converters handle either case.
		/// </summary>
		public IEnumerable<Tuple<string, object>> Arguments { get; }
	}
}
