/*
 * A closed set of six channel types, each a static instance holding its name, with null as
 * Undefined. The private constructor prevents other instances, so equality is by reference. Values
 * returns a copied array in declaration order.
 */
using System.Collections.Generic;
using System.Linq;

namespace Bellelin.BTA.Model
{
    public sealed class T_ChannelType
    {
        public static readonly T_ChannelType Undefined = null;

        public static readonly T_ChannelType BARK = new T_ChannelType(("BARK"));

        public static readonly T_ChannelType DTV = new T_ChannelType(("DTV"));

        public static readonly T_ChannelType MUS = new T_ChannelType(("MUS"));

        public static readonly T_ChannelType PPV = new T_ChannelType(("PPV"));

        public static readonly T_ChannelType VC = new T_ChannelType(("VC"));

        public static readonly T_ChannelType PREM = new T_ChannelType(("PREM"));

        public static IEnumerable<T_ChannelType> Values { get { return _Values.ToArray(); } }

        private static List<T_ChannelType> _Values;

        private static object _Lock;

        /// <summary>
        /// The field initializers above run first, so the six Add calls store non-null instances.
        /// Values yields BARK, DTV, MUS, PPV, VC, PREM in that order.
        /// </summary>
        static T_ChannelType()
        {
            _Lock = new object();
            lock (_Lock)
            {
                if (_Values == null)
                {
                    _Values = new List<T_ChannelType>();
                    _Values.Add(BARK);
                    _Values.Add(DTV);
                    _Values.Add(MUS);
                    _Values.Add(PPV);
                    _Values.Add(VC);
                    _Values.Add(PREM);

                }
            }
        }
        private T_ChannelType(string name)
        {
            this.Name = name;
        }

        public string Name { get; private set; }
        
        /// <summary>
        /// Returns the stored name, for example "DTV" for DTV.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }

    }
}
