// Namespaces that using directives in 047_BellelinTVDomainModelServices name (TimeoutLoggingDeviceService.cs:
// "using Bellelin.TV.Core.Caching;") but that no part declares. The file takes no type from it, so it is declared
// here without members; the using line then names a namespace that exists.
namespace Bellelin.TV.Core.Caching { }
