/*
 * Lists the subscriber kinds as nine singleton instances, each with a Name and an internal short
 * code. A private constructor that rejects null builds them, so reference comparison identifies a
 * kind.
 */
using System;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Collections.Generic;

namespace Bellelin.BTA.Model
{
    [DebuggerDisplay("{Name}")]
    public sealed class T_SubscriberType
    {
        private T_SubscriberType(string name, string value)
        {
            Name = name ?? throw new ArgumentNullException(nameof(name));
            Value = value ?? throw new ArgumentNullException(nameof(value));
        }

        internal string Value { get; }

        public string Name { get; }

        /// <summary>
        /// Undefined is null, so an unset subscriber type equals it and Values leaves it out.
        /// </summary>
        public static readonly T_SubscriberType Undefined = null;

        public static readonly T_SubscriberType Residential = new T_SubscriberType(nameof(Residential), "R");

        public static readonly T_SubscriberType Test = new T_SubscriberType(nameof(Test), "T");

        public static readonly T_SubscriberType Commercial = new T_SubscriberType(nameof(Commercial), "C");

        public static readonly T_SubscriberType MultipleUnitDwelling = new T_SubscriberType(nameof(MultipleUnitDwelling), "M");

        /// <summary>
        /// The codes are not all one letter: "O1", "S1" and "S2" sit beside "O" and "S", so
        /// matching a code needs whole-string equality, not a first-character or prefix test.
        /// </summary>
        public static readonly T_SubscriberType Olo1 = new T_SubscriberType(nameof(Olo1), "O1");

        public static readonly T_SubscriberType Staging = new T_SubscriberType(nameof(Staging), "S1");

        public static readonly T_SubscriberType NsnStaging = new T_SubscriberType(nameof(NsnStaging), "S2");

        public static readonly T_SubscriberType Operator = new T_SubscriberType(nameof(Operator), "O");

        public static readonly T_SubscriberType ShopDemoAccount = new T_SubscriberType(nameof(ShopDemoAccount), "S");

        /// <summary>
        /// Holds the nine instances in declaration order; it must stay below ShopDemoAccount, since
        /// static fields initialize in text order and an earlier position would capture nulls.
        /// </summary>
        public static readonly IEnumerable<T_SubscriberType> Values = new ReadOnlyCollection<T_SubscriberType>(new[] { Residential, Test, Commercial, MultipleUnitDwelling, Olo1, Staging, NsnStaging, Operator, ShopDemoAccount });

        public override string ToString() => "T_SubscriberType." + Name;
    }
}
