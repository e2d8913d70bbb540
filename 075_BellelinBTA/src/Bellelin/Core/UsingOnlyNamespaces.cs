// Namespaces of Bellelin.Core, SELTEREL and Bellelin.BTA.SDK that using directives in 075_BellelinBTA and 027_BellelinBTA
// name (for example "using Bellelin.Core.Extensions;" in 35 parsers, "using SELTEREL.Common.Extensions;"
// in 17) but that no part declares. None of those files takes a type from them (the extension methods
// the parsers call, such as ToDateTimeWithBase1970Jan1st, stand in Bellelin.BTA.ExtensionMethods), so
// each is declared here without members; the using lines then name a namespace that exists.
namespace Bellelin.Core.Bridge { }
namespace Bellelin.Core.ChannelHandler { }
namespace Bellelin.Core.Enums { }
namespace Bellelin.Core.ExceptionHandling { }
namespace Bellelin.Core.Exceptions.Http { }
namespace Bellelin.Core.Extensions { }
namespace Bellelin.Core.Factories.TaskBased.Request { }
namespace Bellelin.Core.Generics.Repository { }
namespace Bellelin.Core.IO { }
namespace Bellelin.Core.Intervention.TaskBased.AspectTransformers.HttpResponseStatus.OverwriteFunctionResultBecauseOfHardcodedResponseStatus { }
namespace Bellelin.Core.IntroduceAssert { }
namespace Bellelin.Core.Logging { }
namespace Bellelin.Core.Lowlevel { }
namespace Bellelin.Core.Managers.JsonSerializerNamespace { }
namespace Bellelin.Core.Plugin { }
namespace Bellelin.Core.Providers.Helpers { }
namespace Bellelin.Core.ReferenceData { }
namespace Bellelin.Core.Results.TaskBased { }
namespace Bellelin.Core.Serialization.XmlSerializers { }
namespace Bellelin.Core.Utility { }
namespace Bellelin.Core.Validation.Collections { }
namespace SELTEREL.Common.Extensions { }
namespace SELTEREL.JSON.Core { }
namespace Bellelin.BTA.SDK.Builder { }
