// Namespaces that the 095 service files name in using lines only (BaseBTAServiceResult.cs:
// Bellelin.TVReplay.DataModel; CatalogService.cs: Bellelin.TV.Core.STBs; PVRService/GetRecordingsResult.cs and
// GetScheduledRecordingsResult.cs: Bellelin.TV.BTAIntegration.Mapping.Extensions, Bellelin.TV.Core.RawLogging.Attributes;
// SwimLaneService.cs: Bellelin.Core.BEP.VideoStream, Bellelin.Core.Checks; ManagedNetworkAccountService.cs: Bellelin.BTA.Providers;
// BTAModelvsComponentModelConverter.cs: Bellelin.TV.DataModel.Asset, Bellelin.TV.DataModel.OnBoarding) but that no
// part declares. The files take no type from them, so they are declared here without members.
namespace Bellelin.TVReplay.DataModel { }
namespace Bellelin.TV.Core.STBs { }
namespace Bellelin.TV.BTAIntegration.Mapping.Extensions { }
namespace Bellelin.TV.Core.RawLogging.Attributes { }
namespace Bellelin.Core.BEP.VideoStream { }
namespace Bellelin.Core.Checks { }
namespace Bellelin.BTA.Providers { }
namespace Bellelin.TV.DataModel.Asset { }
namespace Bellelin.TV.DataModel.OnBoarding { }
