/*
 * Holds one prime with its exponent. The constructor checks the base with NumberTheory.IsPrime and
 * rejects a zero power with ArgumentException, so every instance has a prime base and a power of
 * at least 1.
 */
namespace Bellelin.Core.Math
{
    using System.Diagnostics.CodeAnalysis;

    public class PrimeFactor
    {
        public PrimeFactor(ulong prime, ulong power)
        {
            if (!NumberTheory.IsPrime(prime))
                throw new System.ArgumentException(string.Format("'{0}' is not a prime number. (value = {1})", nameof(prime), prime));

            if (power == 0)
                throw new System.ArgumentException(string.Format("Power can. (value = {0})", prime));

            this.Prime = prime;
            this.Power = power;
        }

        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        public virtual ulong Prime { get; }

        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        public virtual ulong Power { get; }
    }
}
