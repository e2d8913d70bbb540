// Namespaces that the BrowseService files name in using lines only (BrowseServiceBase.cs, and BrowseService.cs and
// BrowseService.2.cs, which stay out for other gaps) but that no part declares. The files take no type from them, so
// they are declared here without members; the using lines then name namespaces that exist. (Namespaces whose last
// part would hide a name other code means, such as Bellelin.BTA.Bridge.Model or Bellelin.DataModelDefinition, are
// not declared; those using lines were dropped from the files instead.)
namespace Bellelin.BTA.Constants { }
namespace Bellelin.TV.BTAIntegration.Constants.VODCatalog { }
namespace Bellelin.TV.BTAIntegration.Helpers { }
namespace Bellelin.TV.BTAIntegration.Helpers.VODCatalog { }
namespace Bellelin.TV.BTAIntegration.Helpers.VodCatalog.TaskBased { }
namespace Bellelin.TV.BTAIntegration.Services.VODCatalog.TaskBased { }
namespace Bellelin.TV.Core.Constants { }
namespace Bellelin.TV.Core.Extensions { }
namespace Bellelin.TV.Core.Model { }
namespace Bellelin.TV.Core.Model.TaskBased { }
namespace Bellelin.TV.NetworkInformation.Adapters { }
namespace Bellelin.BTA.Logging { }
namespace Bellelin.Contracts.BaseTypes { }
namespace Bellelin.Contracts.Common { }
namespace Bellelin.Contracts.Helpers { }
namespace Bellelin.Core.Aspects.Logging { }
namespace Bellelin.Core.Diagnostics.Logging { }
namespace Bellelin.Core.EnvironmentConfiguration { }
namespace Bellelin.DomainModelDefinitionProvider { }
namespace Bellelin.DomainModelDefinitionProvider.ValueSegment { }
namespace Bellelin.Normalization { }
namespace Bellelin.Normalization.Message { }
namespace Bellelin.Normalization.Model { }
namespace Bellelin.Normalization.Parameters { }
namespace Bellelin.Normalization.Services { }
namespace Bellelin.TV.Model.Exceptions { }
namespace Bellelin.TV.VODCatalog.Converter { }
namespace Bellelin.TV.VODCatalog.Implementation.Converter.Normalization.TaskBased.TV { }
