/*
 * Nests five request parameter classes inside GlobalDataService, each deriving from the
 * namespace-level class of the same name and passing the network-specific parameters on, so each
 * behaves exactly like its base. All are marked Obsolete, which only makes the compiler warn where
 * they are used. The service itself has just an empty public constructor.
 */
using Selberio.Core;
using Bellelin.Core.HTTP1_1.TaskBased;
using System;

namespace Bellelin.BTA.Services
{
  public class GlobalDataService
  {






    public GlobalDataService()
    {

    }

    /// <summary>
    /// Inside GlobalDataService the short name refers to this nested type, so the base is written
    /// with its full namespace. A short name would name the class itself as its base and would not
    /// compile.
    /// </summary>
    [Obsolete("2018/09/29: ")]
    public class GetCategoriesRequestParameters : Bellelin.BTA.Services.GetCategoriesRequestParameters
    {

      public GetCategoriesRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters) : base(networkTypeSpecificRequestParameters) { }
    }

    [Obsolete("2018/09/29: ")]
    public class GetChannelsRequestParameters : Bellelin.BTA.Services.GetChannelsRequestParameters
    {

      public GetChannelsRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters) : base(networkTypeSpecificRequestParameters) { }
    }

    [Obsolete("2018/09/29: ")]
    public class GetDetailsRequestParameters : Bellelin.BTA.Services.GetDetailsRequestParameters
    {

      public GetDetailsRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters) : base(networkTypeSpecificRequestParameters) { }
    }


    [Obsolete("2018/09/29: ")]
    public class GetGlobalDataRequestParameters : Bellelin.BTA.Services.GetGlobalDataRequestParameters
    {

      public GetGlobalDataRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters) : base(networkTypeSpecificRequestParameters) { }
    }

    [Obsolete("2018/09/29: ")]
    public class GetServerListRequestParameters : Bellelin.BTA.Services.GetServerListRequestParameters
    {

      public GetServerListRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters) : base(networkTypeSpecificRequestParameters) { }
    }

  }
}
