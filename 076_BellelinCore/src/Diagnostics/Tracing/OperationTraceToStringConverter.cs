/*
 * Renders an OperationTrace as one line of semicolon-separated fields, ending with a newline. The
 * order is timestamp, thread, operation id, name, type and status, then instance id and arguments,
 * then failure or completion details chosen by the trace's runtime type. Argument and return texts
 * are cut to the configured lengths, and null limits leave them whole. Null values are printed as
 * <null> so every field keeps a visible placeholder.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using Bellelin.Core.Conversion;
using Bellelin.Core.ExtensionMethods;
using Tuple = System.Tuple;

namespace Bellelin.Core.Diagnostics.Tracing
{
	public class OperationTraceToStringConverter :
		BaseConverter<OperationTrace, string>
	{
		public OperationTraceToStringConverter(
			ushort? maxLengthOfStringRepresentationOfArguments,
			ushort? maxLengthOfStringRepresentationOfReturnValue)
		{
			this.MaxLengthOfStringRepresentationOfArguments = maxLengthOfStringRepresentationOfArguments;
			this.MaxLengthOfStringRepresentationOfReturnValue = maxLengthOfStringRepresentationOfReturnValue;
		}
		public OperationTraceToStringConverter(ushort? maxLengthOfStringRepresentationOfArgumentsAndReturnValue = null) :
			this(maxLengthOfStringRepresentationOfArgumentsAndReturnValue, maxLengthOfStringRepresentationOfArgumentsAndReturnValue) { }

		protected ushort? MaxLengthOfStringRepresentationOfArguments { get; }
		protected ushort? MaxLengthOfStringRepresentationOfReturnValue { get; }

		protected override string Convert(OperationTrace source)
		{
			// Returns null for a null trace, whereas the JSON converter returns a JSON null value.
			if(source == null)
				return null;

			var resultBuilder = new StringBuilder();
			resultBuilder.AppendFormat(
				"{0}; ManagedThreadId: {1}; OperationId: {2}; OperationName: {3}; Type: {4}; Status: {5}",
				source.TakenAt.ToString("ddd yyyy/MM/dd HH:mm:ss.fff Z:", CultureInfo.InvariantCulture),
				source.ManagedThreadId, source.OperationId, source.OperationName,
				source.TracedType.FullName, source.OperationExecutionState.ToString());

			var instanceId = source.InstanceId;
			// A null instance id prints as <null>, so the InstanceId field always appears.
			resultBuilder.AppendFormat(
				"; InstanceId: {0}",
				instanceId ?? "<null>");

			var arguments = source.Arguments;
			resultBuilder.Append("; Arguments: ");
			if(arguments == null)
				resultBuilder.Append("<none>");
			else
			{
				var anyArgument = false;
				var argumentsBuilder = new StringBuilder();
				foreach(var argument in arguments)
				{
					anyArgument = true;
					var name = argument.Item1;
					var value = argument.Item2;
					var valueStringRepresentation = value?.ToString();
					var maxLengthOfStringRepresentationOfArguments = this.MaxLengthOfStringRepresentationOfArguments;

					if((valueStringRepresentation != null) && (maxLengthOfStringRepresentationOfArguments != null))
						valueStringRepresentation = valueStringRepresentation.Truncate(maxLengthOfStringRepresentationOfArguments.Value);

					// Each argument is written as its name, runtime type and value, followed by a
					// comma and a space. For example, a count of 5 prints "(count: System.Int32
					// 5), ".
					argumentsBuilder.AppendFormat(
						"({0}: {1} {2}), ",
						name,
						value == null ? "<null>" : value.GetType().FullName,
						value == null ? "<null>" : valueStringRepresentation);
				}

				// Strips the trailing ", " after the last argument. The flag prevents calling
				// Remove on an empty builder, which would throw.
				if(anyArgument)
					argumentsBuilder.Remove(argumentsBuilder.Length - 2, 2);

				resultBuilder.Append(argumentsBuilder);
			}

			switch(source)
			{
				case OperationFailureTrace failureTrace:
				{
					resultBuilder.AppendFormat(
						"; Exception: {0}",
						failureTrace.ExceptionThrown.ToString());
					break;
				}
				case OperationCompletedTrace completedTrace:
				{
					var duration = completedTrace.Duration;
					// Duration is left out when null. N3 uses the current culture, so 1234.5 ms
					// prints as 1,234.500ms under an English culture.
					if(duration != null)
					{
						resultBuilder.AppendFormat(
							"; Duration: {0:N3}ms",
							duration.Value.TotalMilliseconds);
					}

					if(completedTrace.ReturnsValue)
					{
						var returnedValue = completedTrace.ReturnedValue;
						var returnValueStringRepresentation = returnedValue?.ToString();
						var maxLengthOfStringRepresentationOfReturnValue = this.MaxLengthOfStringRepresentationOfReturnValue;

						if((returnValueStringRepresentation != null) && (maxLengthOfStringRepresentationOfReturnValue != null))
							returnValueStringRepresentation = returnValueStringRepresentation.Truncate(maxLengthOfStringRepresentationOfReturnValue.Value);

						// The return value prints as its runtime type in parentheses followed by
						// its text, or <null> twice when the result is null.
						resultBuilder.AppendFormat(
							"; Return: ({0}) {1}",
							returnedValue == null ? "<null>" : returnedValue.GetType().FullName,
							returnedValue == null ? "<null>" : returnValueStringRepresentation);
					}

					break;
				}
			}

			// Every trace ends with the default line terminator.
			resultBuilder.AppendLine();

			return resultBuilder.ToString();
		}
	}
}
