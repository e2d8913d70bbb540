/*
 * Turns an OperationTrace into a JSON object. It first writes the fields every trace has, then
 * fields specific to the trace's runtime type, then an Arguments array. Argument and return values
 * are rendered with ToString and cut to a configured maximum length, while a null limit leaves
 * them whole. Each value is paired with the full name of its runtime type, so the JSON shows what
 * was actually passed or returned rather than the declared type.
 */
using System;
using System.Globalization;
using Bellelin.Core.Conversion;
using Bellelin.Core.ExtensionMethods;
using SELTEREL.JSON;

namespace Bellelin.Core.Diagnostics.Tracing
{
	public class OperationTraceToJsonConverter :
		BaseConverter<OperationTrace, IJsonValue>
	{
		public OperationTraceToJsonConverter(
			ushort? maxLengthOfStringRepresentationOfArguments,
			ushort? maxLengthOfStringRepresentationOfReturnValue)
		{
			this.MaxLengthOfStringRepresentationOfArguments = maxLengthOfStringRepresentationOfArguments;
			this.MaxLengthOfStringRepresentationOfReturnValue = maxLengthOfStringRepresentationOfReturnValue;
		}
		/// <summary>
		/// In this single-limit form, the same limit applies to arguments and return values, and
		/// the default null means no truncation.
		/// </summary>
		public OperationTraceToJsonConverter(ushort? maxLengthOfStringRepresentationOfArgumentsAndReturnValue = null) :
			this(maxLengthOfStringRepresentationOfArgumentsAndReturnValue, maxLengthOfStringRepresentationOfArgumentsAndReturnValue) { }

		protected ushort? MaxLengthOfStringRepresentationOfArguments { get; }
		protected ushort? MaxLengthOfStringRepresentationOfReturnValue { get; }

		protected override IJsonValue Convert(OperationTrace source)
		{
			// A null trace becomes a JSON null rather than an exception.
			if(source == null)
				return JsonValue.CreateNullValue();

			var result = JsonObject.CreateJsonObject();
			// The timestamp is UTC with milliseconds and invariant-culture names. Unlike the
			// string converter's format, this one ends with a tab character.
			result.Properties.Add("TakenAt", JsonValue.CreateStringValue(source.TakenAt.ToString("ddd yyyy/MM/dd HH:mm:ss.fff Z:\t", CultureInfo.InvariantCulture)));
			result.Properties.Add("ManagedThreadId", JsonValue.CreateNumberValue(source.ManagedThreadId));
			result.Properties.Add("OperationId", JsonValue.CreateStringValue(source.OperationId));
			result.Properties.Add("OperationName", JsonValue.CreateStringValue(source.OperationName));
			// TracedType is never null because the OperationTrace constructor rejects null.
			result.Properties.Add("Type", JsonValue.CreateStringValue(source.TracedType.FullName));
			result.Properties.Add("Status", JsonValue.CreateStringValue(source.OperationExecutionState.ToString()));
			// InstanceId can be null here when the trace came from the shorter OperationTrace
			// constructor.
			result.Properties.Add("InstanceId", JsonValue.CreateStringValue(source.InstanceId));

			// The first matching case wins. A plain OperationTrace, such as the starting trace,
			// matches neither case and gets no extra fields.
			switch(source)
			{
				case OperationFailureTrace failureTrace:
				{
					result.Properties.Add("Exception", JsonValue.CreateStringValue(failureTrace.ExceptionThrown.ToString()));
					break;
				}
				case OperationCompletedTrace completedTrace:
				{
					var duration = completedTrace.Duration;
					// Duration is nullable, so a completed trace without timing still emits the
					// key, with a null value.
					result.Properties.Add(
						"DurationInMilliseconds",
						duration == null ? JsonValue.CreateNullValue() : JsonValue.CreateNumberValue(duration.Value.TotalMilliseconds));

					// A trace that reports no return value omits the ReturnedValue key entirely
					// instead of writing null.
					if(completedTrace.ReturnsValue)
					{
						var returnedValue = completedTrace.ReturnedValue;
						var returnValueStringRepresentation = returnedValue?.ToString();
						var maxLengthOfStringRepresentationOfReturnValue = this.MaxLengthOfStringRepresentationOfReturnValue;

						// Truncate is skipped when either the text or the limit is null.
						if((returnValueStringRepresentation != null) && (maxLengthOfStringRepresentationOfReturnValue != null))
							returnValueStringRepresentation = returnValueStringRepresentation.Truncate(maxLengthOfStringRepresentationOfReturnValue.Value);

						IJsonValue returnValue;
						// A null result becomes a JSON null. Otherwise the result becomes an
						// object holding the runtime type name and the possibly truncated text.
						if(returnedValue == null)
							returnValue = JsonValue.CreateNullValue();
						else
						{
							var returnValueProperties = JsonObject.CreateJsonObject();
							returnValue = returnValueProperties;
							returnValueProperties.Properties.Add("Type", JsonValue.CreateStringValue(returnedValue.GetType().FullName));
							returnValueProperties.Properties.Add("Value", JsonValue.CreateStringValue(returnValueStringRepresentation));
						}

						result.Properties.Add("ReturnedValue", returnValue);
					}

					break;
				}
			}

			var arguments = source.Arguments;
			// Null arguments produce a JSON null, and an empty sequence produces an empty array,
			// so the two cases stay distinguishable.
			if(arguments == null)
				result.Properties.Add("Arguments", JsonValue.CreateNullValue());
			else
			{
				var jsonArguments = JsonArray.CreateJsonArray();
				foreach(var argument in arguments)
				{
					var name = argument.Item1;
					var value = argument.Item2;
					var valueStringRepresentation = value?.ToString();
					var maxLengthOfStringRepresentationOfArguments = this.MaxLengthOfStringRepresentationOfArguments;

					if((valueStringRepresentation != null) && (maxLengthOfStringRepresentationOfArguments != null))
						valueStringRepresentation = valueStringRepresentation.Truncate(maxLengthOfStringRepresentationOfArguments.Value);

					var jsonArgument = JsonObject.CreateJsonObject();
					jsonArgument.Properties.Add("Name", JsonValue.CreateStringValue(name));
					// The type comes from the runtime value, and it is null when the value itself
					// is null.
					jsonArgument.Properties.Add("Type", JsonValue.CreateStringValue(value?.GetType().FullName));
					jsonArgument.Properties.Add("Value", JsonValue.CreateStringValue(valueStringRepresentation));
					jsonArguments.Values.Add(jsonArgument);
				}

				result.Properties.Add("Arguments", jsonArguments);
			}

			return result;
		}
	}
}
