/*
 * Adapts a data-model streaming session of type T to the domain StreamingSession by overriding its
 * virtual members to read from the contained object. Token info and the streaming protocol are
 * converted again on every read. The public constructor supplies default converters, and the
 * protected one lets subclasses inject their own. KeepAlivePeriod reads and writes the contained
 * object directly, so the base class's backing field and its change notification are bypassed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using Bellelin.Core;
using Bellelin.Core.Conversion;
using Bellelin.Core.Container;
using Bellelin.TV.DataModel;
using Bellelin.TV.DomainModel.Converters;

namespace Bellelin.TV.DomainModel
{
    [Obsolete("2019-03-07 the IDecoratorPattern will be removed as interface. Make use of the IContainer instead.")]
    public class StreamingSession<T> : StreamingSession, IDecoratorPattern<T>, IContainer<T> where T : DataModel.IStreamingSession
    {
        protected virtual Bellelin.Core.Conversion.IConverter<Bellelin.TV.DataModel.TokenInfo, TokenInfo> TokenInfoConverter { get; }
        protected virtual Bellelin.Core.Conversion.IConverter<DataModel.DrmAcquisitionInfo, DrmAcquisitionInfo> DrmAcquisitionInfoConverter { get; }
      
        /// <summary>
        /// Never null once the constructor has finished.
        /// </summary>
        protected virtual T ContainedObject { get; }

        /// <summary>
        /// Chains to the protected constructor with the default DRM and token converters.
        /// </summary>
        public StreamingSession(T dataModelItem) : this(dataModelItem, new DrmAcquisitionInfoConverter(new DrmProtocolConverter(), new DrmProtocolConverter()), new TokenInfoConverter()) { }
        protected StreamingSession(T dataModelItem, Bellelin.Core.Conversion.IConverter<DataModel.DrmAcquisitionInfo, DrmAcquisitionInfo> drmAcquisitionInfoConverter, Bellelin.Core.Conversion.IConverter<Bellelin.TV.DataModel.TokenInfo, TokenInfo> tokenInfoConverter)
        {
            // Checked first, so a null item fails before any converter is assigned or used.
            if (dataModelItem == null)
            {
                throw new ArgumentNullException(nameof(dataModelItem));
            }
            ContainedObject = dataModelItem;
            DrmAcquisitionInfoConverter = drmAcquisitionInfoConverter ?? throw new ArgumentNullException(nameof(drmAcquisitionInfoConverter));
            TokenInfoConverter = tokenInfoConverter ?? throw new ArgumentNullException(nameof(tokenInfoConverter));
            
            // Must run after the converters are assigned. The DRM info is converted once here.
            // Later changes to the contained object are not seen, and a null info leaves
            // DrmAcquisitionInfo null.
            _DrmAcquisitionInfo = DrmAcquisitionInfoConverter.Convert(ContainedObject?.DrmAcquisitionInfo);
        }

        #region IDecoratorPattern
        /// <summary>
        /// This and IContainer&lt;T&gt;.ContainedItem return the same contained object.
        /// </summary>
        T IDecoratorPattern<T>.DecoratedObject => ContainedObject;
        #endregion

        #region Passthrough
        
        public override bool IsValid => ContainedObject.IsValid;
        public override bool MaySkipAds => ContainedObject.MaySkipAds;
        /// <summary>
        /// Setting the value here raises no PropertyChanged from this class, unlike the base
        /// implementation.
        /// </summary>
        public override TimeSpan KeepAlivePeriod { get => ContainedObject.KeepAlivePeriod; set => ContainedObject.KeepAlivePeriod = value; }
        public override Uri Url => ContainedObject.Url;
        public override TimeSpan? StartGracePeriod => ContainedObject.StartGracePeriod;
        public override TimeSpan? EndGracePeriod => ContainedObject.EndGracePeriod;
        /// <summary>
        /// The conversion runs on every read, so the result reflects the contained object's current
        /// TokenInfo.
        /// </summary>
        public override TokenInfo TokenInfo => TokenInfoConverter.Convert(ContainedObject.TokenInfo);

        protected virtual DrmAcquisitionInfo _DrmAcquisitionInfo { get; set; }
        public override DrmAcquisitionInfo DrmAcquisitionInfo => _DrmAcquisitionInfo;
        /// <summary>
        /// A new converter is created on each read, and the contained object's current protocol is
        /// converted again every time.
        /// </summary>
        public override EnumTypes.StreamingProtocol StreamingProtocol => ((Bellelin.Core.Conversion.IConverter<DataModel.Enumeration.StreamingProtocol, EnumTypes.StreamingProtocol>)new DomainDataStreamingProtocolConverter()).Convert(ContainedObject.StreamingProtocol);

        #endregion
        #region IContainer
        T IContainer<T>.ContainedItem => ContainedObject;
        #endregion
    }
}
