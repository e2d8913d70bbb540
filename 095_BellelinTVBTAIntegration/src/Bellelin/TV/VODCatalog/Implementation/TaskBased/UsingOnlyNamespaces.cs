// Namespaces that the BrowseService files name in using lines only (BrowseServiceBase.cs, BrowseService.cs,
// BrowseService.2.cs) but that no part declares. The files take no type from them, so they are declared here
// without members; the using lines then name namespaces that exist.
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
