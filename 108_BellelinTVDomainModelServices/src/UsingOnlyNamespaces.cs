// Namespaces that using directives in 108_BellelinTVDomainModelServices name (TimeoutLoggingSearchService.cs:
// "using Bellelin.Core.Intervention.Factories;") but that no part declares. The file takes no type from it, so it is
// declared here without members; the using line then names a namespace that exists.
namespace Bellelin.Core.Intervention.Factories { }
