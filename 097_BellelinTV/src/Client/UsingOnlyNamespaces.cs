// Namespaces that using directives in 097_BellelinTV name (NowOnTVClientSwimLane.cs and ExecutedRecordingsClientSwimLane.cs:
// "using Bellelin.TV.VODCatalog.Model;") but that no part declares. Neither file takes a type from it, so it is declared
// here without members; the using lines then name a namespace that exists.
namespace Bellelin.TV.VODCatalog.Model { }
