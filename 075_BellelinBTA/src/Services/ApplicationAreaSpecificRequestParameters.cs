/*
 * Base class for request parameters tied to one application area. The context constructor copies
 * identity fields: an STBAreaSpecificRequestContext supplies MacAddress, and a
 * CPDAreaSpecificRequestContext supplies DeviceId and AccountId. The constructor that takes
 * network-type parameters instead passes the new instance to that object.
 */
using System;
using Bellelin.BTA.Factory;

namespace Bellelin.BTA.Services
{
  public abstract class ApplicationAreaSpecificRequestParameters : BTARequestParameters
  {
    #region Constructors
    [Obsolete("2022/02/03 - Use constructor with IApplicationAreaSpecificRequestContext instead.")]
    protected ApplicationAreaSpecificRequestParameters()
    {
    }

    protected ApplicationAreaSpecificRequestParameters(IApplicationAreaSpecificRequestContext context)
    {
      if (context == null)
      {
        // A null context is rejected before any type test, so no identity field is left half set.
        throw new ArgumentNullException(nameof(context));
      }

      if (context is STBAreaSpecificRequestContext stbAreaRequestContext)
      {
        this.MacAddress = stbAreaRequestContext.MacAddress;
      }
      else if (context is CPDAreaSpecificRequestContext cpdAreaRequestContext)
      {
        this.DeviceId = cpdAreaRequestContext.DeviceId;
        this.AccountId = cpdAreaRequestContext.AccountId;
      }
      else
      {
        // Any other context type is rejected, so a new kind of context needs its own branch here.
        throw new ArgumentException();
      }
    }

    [Obsolete("2022/02/03 - Use constructor with IApplicationAreaSpecificRequestContext instead.")]
    protected ApplicationAreaSpecificRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters)
    {
      if (networkTypeSpecificRequestParameters == null)
      {
        throw new ArgumentNullException(nameof(networkTypeSpecificRequestParameters));
      }
      // The network-type object gets this instance through AddRequestParameters, and that happens
      // before any derived constructor body runs.
      networkTypeSpecificRequestParameters.AddRequestParameters(this);
    }
    #endregion
  }
}
