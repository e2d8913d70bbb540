/*
 * Lists the payment types as sealed singleton instances. Each has a Name taken from its field via
 * nameof and an internal dotted Value string. Values holds both instances read-only and in
 * declaration order. Undefined is null and is not included.
 */
namespace Bellelin.BTA.Model
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Diagnostics;

    /// <summary></summary>
    [DebuggerDisplay("{Name}")]
    public sealed class T_PaymentType
    {
        /// <summary></summary>
        public static readonly T_PaymentType Undefined = null;
        /// <summary></summary>
        public static readonly T_PaymentType AccountPrePay = new T_PaymentType(nameof(AccountPrePay), "Account.Prepay");
        /// <summary></summary>
        public static readonly T_PaymentType AccountOnBill = new T_PaymentType(nameof(AccountOnBill), "Account.Onbill");

        /// <summary></summary>
        public static readonly IEnumerable<T_PaymentType> Values = new ReadOnlyCollection<T_PaymentType>(
            new[]
            {
                AccountPrePay,
                AccountOnBill
            });

        /// <summary>
        /// Private and null-checked, so AccountPrePay and AccountOnBill are the only instances.
        /// </summary>
        private T_PaymentType(string name, string value)
        {
            this.Name = name ?? throw new ArgumentNullException(nameof(name));
            this.Value = value ?? throw new ArgumentNullException(nameof(value));
        }

        /// <summary></summary>
        internal string Value { get; }

        /// <summary></summary>
        public string Name { get; }

        /// <summary></summary>
        public override string ToString()
        {
            // AccountOnBill prints "T_PaymentType.AccountOnBill"; the dotted Value
            // "Account.Onbill" is never shown here.
            return $"{nameof(T_PaymentType)}.{this.Name}";
        }
    }
}
