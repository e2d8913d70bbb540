// Namespaces that using directives in 105_BellelinTVDomainModel name (VOD.cs: "using Bellelin.Core.Validation.ComponentModel;",
// "using Bellelin.TV.Core.Validation;") but that no part declares. VOD takes no type from them, so each is declared
// here without members; the using lines then name a namespace that exists.
namespace Bellelin.Core.Validation.ComponentModel { }
namespace Bellelin.TV.Core.Validation { }
