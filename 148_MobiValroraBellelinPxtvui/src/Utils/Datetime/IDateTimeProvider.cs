/*
 * Declares the C# view of a Java interface that supplies the current date and time as a Calendar,
 * LocalDate, LocalDateTime, LocalTime or ZonedDateTime. The interface's Register attribute points
 * at IDateTimeProviderInvoker, which wraps Java objects that implement it. Each getter's Register
 * entry gives the Java method name, its JNI signature, and the invoker handler that lets Java call
 * into a C# implementation.
 */
namespace Mobi.Valrora.Bellelin.Pxtvui.Utils.Datetime;

[global::Android.Runtime.Register("mobi/valrora/bellelin/pxtvui/utils/datetime/DateTimeProvider", "", "Mobi.Valrora.Bellelin.Pxtvui.Utils.Datetime.IDateTimeProviderInvoker")]
public partial interface IDateTimeProvider : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
{
	/// <summary>
	/// Every getter is nullable, so callers must handle a null from either a Java or a C#
	/// implementation.
	/// </summary>
	global::Java.Util.Calendar? CalendarInstance {
		// The part after the colon names the static handler method and the assembly holding it;
		// the handler name must match a method in IDateTimeProviderInvoker exactly.
		[global::Android.Runtime.Register ("getCalendarInstance", "()Ljava/util/Calendar;", "GetGetCalendarInstanceHandler:Mobi.Valrora.Bellelin.Pxtvui.Utils.Datetime.IDateTimeProviderInvoker, DrabeTec.UI.Bindings")] get;
	}

	global::Java.Time.LocalDate? CurrentLocalDate {
		[global::Android.Runtime.Register ("getCurrentLocalDate", "()Ljava/time/LocalDate;", "GetGetCurrentLocalDateHandler:Mobi.Valrora.Bellelin.Pxtvui.Utils.Datetime.IDateTimeProviderInvoker, DrabeTec.UI.Bindings")] get;
	}

	global::Java.Time.LocalDateTime? CurrentLocalDateTime {
		[global::Android.Runtime.Register ("getCurrentLocalDateTime", "()Ljava/time/LocalDateTime;", "GetGetCurrentLocalDateTimeHandler:Mobi.Valrora.Bellelin.Pxtvui.Utils.Datetime.IDateTimeProviderInvoker, DrabeTec.UI.Bindings")] get;
	}

	global::Java.Time.LocalTime? CurrentLocalTime {
		[global::Android.Runtime.Register ("getCurrentLocalTime", "()Ljava/time/LocalTime;", "GetGetCurrentLocalTimeHandler:Mobi.Valrora.Bellelin.Pxtvui.Utils.Datetime.IDateTimeProviderInvoker, DrabeTec.UI.Bindings")] get;
	}

	global::Java.Time.ZonedDateTime? CurrentZonedLocalDate {
		[global::Android.Runtime.Register ("getCurrentZonedLocalDate", "()Ljava/time/ZonedDateTime;", "GetGetCurrentZonedLocalDateHandler:Mobi.Valrora.Bellelin.Pxtvui.Utils.Datetime.IDateTimeProviderInvoker, DrabeTec.UI.Bindings")] get;
	}

}
