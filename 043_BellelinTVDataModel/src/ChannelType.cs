/*
 * Channel type built on BaseDataModel, so two instances are equal when their ids match, with two
 * predefined instances and a list of them.
 */
using System;
using System.Collections.Generic;
using Bellelin.Core.Identification;

namespace Bellelin.TV.DataModel
{
    [Obsolete("2018/10/01: We should convert this to a BaseEnumeration derived class.")]
    public class ChannelType : BaseDataModel, IChannelType
    {
        #region Constructors

        public ChannelType(string id) : base(id)
        {
        }

        #endregion

        #region Properties

        public string Name { get; set; }

        /// <summary>
        /// Hides the protected base Id with a public one that returns the same value.
        /// </summary>
        public new string Id
        {
            get
            {
                return base.Id;
            }
        }

        #endregion

        #region Static Types

        public static ChannelType Undefined = null;
        public static ChannelType DigitalTV = new ChannelType("DTV") { Name = "Digital TV" };
        public static ChannelType RadioChannel = new ChannelType("Radio") { Name = "Radio" };

        /// <summary>
        /// Static initializers run in textual order, so the list holds the two instances created
        /// above; Undefined is null and not included.
        /// </summary>
        public static readonly List<ChannelType> Values = new List<ChannelType> { DigitalTV, RadioChannel };

        #endregion
    }
}
