using System.Collections.Generic;
using Bellelin.Core.Identification;

namespace Bellelin.TV.DataModel
{
    public class ChannelSubType : BaseEnumeration, IChannelSubType
    {
        #region Constructors

        /// <summary>
        /// The constructor is protected, so only this class and its subclasses can create
        /// instances.
        /// </summary>
        protected ChannelSubType(string name)
            : base(name)
        {
        }

        #endregion

        #region Properties

        public static List<ChannelSubType> Values
        {
            get
            {
                return _Values;
            }
        }

        #endregion

        #region Static Types

        public static readonly ChannelSubType Undefined = null;
        public static readonly ChannelSubType Football = new ChannelSubType("FOOT");
        public static readonly ChannelSubType Music = new ChannelSubType("MUSIC");
        /// <summary>
        /// A channel without a special subtype; the back-end sends it as an empty value, so its name is
        /// empty (not to be confused with Undefined, which is null).
        /// </summary>
        public static readonly ChannelSubType Generic = new ChannelSubType("");
        static List<ChannelSubType> _Values;
        static object _Lock = new object();

        /// <summary>
        /// A static constructor runs once, after the field initializers above. Football and Music
        /// are therefore already set when the list is built. Undefined is null and is left out of
        /// it.
        /// </summary>
        static ChannelSubType()
        {
            lock (_Lock)
            {
                if (_Values == null)
                {
                    _Values = new List<ChannelSubType>() { Football, Music, Generic };
                }
            }
        }

        #endregion

        string IChannelSubType.Name { get { return base.Name; } }
    }
}
