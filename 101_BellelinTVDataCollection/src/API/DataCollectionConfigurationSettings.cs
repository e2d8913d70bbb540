using System;

namespace Bellelin.TV.DataCollection.API
{

  /// <summary>
  /// Represents the configuration settings.
  /// </summary>
  public class DataCollectionConfigurationSettings
  {
    /// <summary>
    /// Gets or sets a value that indicates whether the message send is enabled.
    /// </summary>
    public virtual bool IsSendEnabled
    {
      get;
      set;
    }

    /// <summary>
    /// Gets or sets a value that indicates how many messages can be included in single request.
    /// </summary>
    public virtual uint MaxMessagesInRequestCount
    {
      // When IsSendEnabled is false, the batch size becomes 0 whatever this holds; otherwise it is
      // cast to int.
      get;
      set;
    }

    /// <summary>
    /// Gets or sets a value that indicates messages retention time.
    /// </summary>
    public virtual TimeSpan MaxRetentationAge
    {
      // During cleanup, messages created earlier than the current time minus this age are removed.
      get;
      set;
    }

    /// <summary>
    /// Gets or sets a value that indicates maximum of retained messages.
    /// </summary>
    public virtual uint MaxRetentedMessageCount
    {
      // Above this count, cleanup removes entries from the front of the queue until this many
      // remain.
      get;
      set;
    }

    /// <summary>
    /// Gets or sets a value that indicates delay between each successful request.
    /// </summary>
    public virtual TimeSpan WaitTimeAfterSuccessfulRequest
    {
      get;
      set;
    }

    /// <summary>
    /// Gets or sets a value that indicates not successful wait time. T = Math.Pow(<see cref="InitialWaitTime"/>.TotalSeconds, retry count) + <see cref="WaitTimeAfterSuccessfulRequest"/> - 1 second
    /// </summary>
    public virtual TimeSpan InitialWaitTime
    {
      // Used alone for the first wait. On a retry, e.g. 2 s, retry 3 and 5 s after success: 2^3 +
      // 5 - 1 = 12 s, capped by MaxWaitTimeAfterUnsuccessfulRequest.
      get;
      set;
    }

    /// <summary>
    /// Gets or sets a value that indicates maximum wait time after unsuccessful request.
    /// </summary>
    public virtual TimeSpan MaxWaitTimeAfterUnsuccessfulRequest
    {
      get;
      set;
    }
  }
}
