// Namespaces of Bellelin.Core that using directives in 064_BellelinSportsSDK name ("using Bellelin.Core.Utility;"
// in ProgramType and StatisticsListType, "using Bellelin.Core.XmlUtilities;" in APIDescription) but that no part
// in the build declares. None of those files takes a type from them (BaseEnumeration stands in
// Bellelin.Sports.SDK.Model), so each is declared here without members; the using lines then name a namespace
// that exists. (075_BellelinBTA declares Bellelin.Core.Utility the same way; a namespace may be declared twice.)
namespace Bellelin.Core.Utility { }
namespace Bellelin.Core.XmlUtilities { }
