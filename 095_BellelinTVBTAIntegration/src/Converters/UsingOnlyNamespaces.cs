// Namespaces that 095 converters, models and extension files name in using lines only (AccountConverter, AiringConverter,
// BannerConverter: Bellelin.Core.MicrosoftProprietary.XMLSerialization, Bellelin.Core.WebServices.JSON; DeviceConverter:
// Bellelin.TV.Module.Contracts.Conversion; DrmConverters: Bellelin.Core.Observing, Bellelin.TV.Subscription.Model;
// Bellelin/BTA/Model/BTASemantics: Bellelin.API.API.Model, Bellelin.TV.EPG.Model; Model/VODIds: Bellelin.TV.BTAIntegration.Helpers;
// Model/VODVariantId: Bellelin.API.VODCatalog.DomainObjects; ExtensionMethods: Bellelin.TV.BTAIntegration.Model.Converter,
// Bellelin.TVReplay.DataModel, Bellelin.BTA.Model.Replay) but that no part declares. The files take no type from them, so they
// are declared here without members; the using lines then name namespaces that exist.
namespace Bellelin.Core.MicrosoftProprietary.XMLSerialization { }
namespace Bellelin.Core.WebServices.JSON { }
namespace Bellelin.TV.Module.Contracts.Conversion { }
namespace Bellelin.Core.Observing { }
namespace Bellelin.TV.Subscription.Model { }
namespace Bellelin.API.API.Model { }
namespace Bellelin.TV.EPG.Model { }
namespace Bellelin.TV.BTAIntegration.Helpers { }
namespace Bellelin.API.VODCatalog.DomainObjects { }
namespace Bellelin.TV.BTAIntegration.Model.Converter { }
namespace Bellelin.TVReplay.DataModel { }
namespace Bellelin.BTA.Model.Replay { }
