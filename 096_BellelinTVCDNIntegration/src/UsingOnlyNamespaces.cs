// Namespaces that 096 names in using lines only (EPGVersionChangedDetectingInterventionHandler.cs:
// Bellelin.Core.Parameters, Bellelin.TV.EPGCDN.SDK.Intervention.Model, Bellelin.TVCDN.SDK.Model.Requests;
// Services/BaseService.cs: Bellelin.Core.ApiRouting) but that no part declares. The files take no type from
// them, so they are declared here without members; the using lines then name namespaces that exist.
namespace Bellelin.Core.Parameters { }
namespace Bellelin.TV.EPGCDN.SDK.Intervention.Model { }
namespace Bellelin.TVCDN.SDK.Model.Requests { }
namespace Bellelin.Core.ApiRouting { }
