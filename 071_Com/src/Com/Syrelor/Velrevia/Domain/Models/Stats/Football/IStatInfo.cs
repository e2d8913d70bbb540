/*
 * Binds a Java stat holder that exposes one numeric value for the home side and one for the away
 * side.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Object = Java.Lang.Object;

namespace Com.Syrelor.Velrevia.Domain.Models.Stats.Football
{
    [Register("com/syrelor/velrevia/domain/models/stats/football/StatInfo", "", "Com.Syrelor.Velrevia.Domain.Models.Stats.Football.IStatInfoInvoker")]
    [JavaTypeParameters(new string[]{"T extends java.lang.Number"})]
    public interface IStatInfo : IJavaObject
    {
        Object AwayValue { [Register("getAwayValue", "()Ljava/lang/Number;", "GetGetAwayValueHandler:Com.Syrelor.Velrevia.Domain.Models.Stats.Football.IStatInfoInvoker, VelreVia.Shared.Bindings")] get; }
        Object HomeValue { [Register("getHomeValue", "()Ljava/lang/Number;", "GetGetHomeValueHandler:Com.Syrelor.Velrevia.Domain.Models.Stats.Football.IStatInfoInvoker, VelreVia.Shared.Bindings")] get; }
    }
}
