/*
 * Defines the known channel types as static instances and lists them in Values, which
 * ChannelDataModel searches by Id when it reads a stored type.
 */
using Bellelin.Core.Identification;
using System;
using System.Collections.Generic;

namespace Bellelin.TV.DataModel
{
    /// <summary>
    /// This class provides the names for the different types of channels.
    /// </summary>
    [Obsolete("2018/10/01: We should convert this to a BaseEnumeration derived class.")]
    public class ChannelType : BaseDataModel, IChannelType
    {
        #region constructors
        public ChannelType(string id) : base(id)
        { }
        #endregion

        #region properties
        public string Name { get; set; }
        public new string Id { get { return base.Id; } }
        #endregion

        #region static members

        /// <summary>
        /// Undefined is null and is absent from Values; a failed lookup also gives null.
        /// </summary>
        public static ChannelType Undefined = null;
        public static ChannelType DigitalTV = new ChannelType("DTV") { Name = "Digital TV" };
        public static ChannelType RadioChannel = new ChannelType("Radio") { Name = "Radio" };

        /// <summary>
        /// Static initializers run in textual order, so Values must stay below the instances it
        /// lists, or it would capture nulls.
        /// </summary>
        public static readonly List<ChannelType> Values = new List<ChannelType>(new ChannelType[]
        {
            DigitalTV,
            RadioChannel
        });
        #endregion
    }
}
