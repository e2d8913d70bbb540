/*
 * Session record that ties a session identifier to the content consumption configuration (DRM and
 * delivery mechanism) and to an optional point in time. All three are fixed in the constructor and
 * read through explicit interface members.
 */
using System;
using Bellelin.Core.Identification;
using Bellelin.LiveTV.API.InformationModel;

namespace Bellelin.LiveTV.Implementation.TaskBased.InformationModel
{
    /// <summary>
    /// Default implemenation of a session from the context of using the LiveTV service.
    /// </summary>
    public class LiveTvSession : ILiveTvSession, IEquatable<LiveTvSessionIdentifier>
    {
        #region | Constructors |

        public LiveTvSession(LiveTvSessionIdentifier id, IContentConsumptionConfiguration contentConfiguration, DateTime? signalUsageBefore = null)
        {
            Id = id ?? throw new ArgumentNullException(nameof(id));
            ContentConfiguration = contentConfiguration ?? throw new ArgumentNullException(nameof(contentConfiguration));
            // Null is the default and is passed through unchanged, so readers of
            // ILiveTvSession.SignalUsageBefore must handle a session that has no such time.
            SignalUsageBefore = signalUsageBefore;
        }

        #endregion

        #region | Properties |

        protected virtual LiveTvSessionIdentifier Id { get; }

        protected virtual IContentConsumptionConfiguration ContentConfiguration { get; }

        protected virtual DateTime? SignalUsageBefore { get; }

        #endregion

        #region | ILiveTvSession Members |

        LiveTvSessionIdentifier IIdentifiable<LiveTvSessionIdentifier>.Id
        {
            get { return Id; }
        }

        IContentConsumptionConfiguration ILiveTvSession.ContentConfiguration
        {
            get { return ContentConfiguration; }
        }

        DateTime? ILiveTvSession.SignalUsageBefore
        {
            get { return SignalUsageBefore; }
        }

        #endregion

        #region | IEquatable<LiveTvSessionIdentifier> Members |

        /// <summary>
        /// Available only via IEquatable&lt;LiveTvSessionIdentifier&gt;. It delegates to the
        /// identifier's own Equals, which lets a session be matched against a bare identifier.
        /// </summary>
        bool IEquatable<LiveTvSessionIdentifier>.Equals(LiveTvSessionIdentifier other)
        {
            return Id.Equals(other);
        }

        #endregion
    }
}
