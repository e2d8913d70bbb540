// Namespace that a using directive in 109 names (Implementation/Service/Intervention/UrlProvider/
// GeolocationCheckFailedReinvokingInterventionHandler.cs: "using Bellelin.Core.Logging.Fluent;") but that no part
// declares. The file takes no type from it, so it is declared here without members; the using line then names a
// namespace that exists.
namespace Bellelin.Core.Logging.Fluent { }
