using System.Collections.Generic;
using Bellelin.Core.Math;

namespace Bellelin.Core.ExtensionMethods
{
    /// <summary>
    ///     Provides extentions methods for use with UInt64 numbers.
    /// </summary>
    public static class ULongExtensionMethods
    {
        /// <summary>
        ///     Determines whether the given UInt64 number is a prime or not.
        /// </summary>
        /// <param name="number">The number to check for prime status.</param>
        /// <returns>true if the number is prime, otherwise false.</returns>
        public static bool IsPrime(this ulong number)
        {
            // Every method in this class forwards to NumberTheory unchanged, so results for edge
            // values such as 0 and 1 follow its rules.
            return NumberTheory.IsPrime(number);
        }

        /// <summary>
        ///     Determines whether the given UInt64 number is composite or not.
        /// </summary>
        /// <param name="number">The number to check for composite status.</param>
        /// <returns>
        ///     true if the number is composite, otherwise false.
        /// </returns>
        public static bool IsComposite(this ulong number)
        {
            return NumberTheory.IsComposite(number);
        }

        /// <summary>
        ///     Determines whether the given UInt64 number is even or not.
        /// </summary>
        /// <param name="number">The number to check for even status.</param>
        /// <returns>
        ///     true if the number is even, otherwise false.
        /// </returns>
        public static bool IsEven(this ulong number)
        {
            return NumberTheory.IsEven(number);
        }

        /// <summary>
        ///     Determines whether the given UInt64 number is odd or not.
        /// </summary>
        /// <param name="number">The number to check for odd status.</param>
        /// <returns>
        ///     true if the number is odd, otherwise false.
        /// </returns>
        public static bool IsOdd(this ulong number)
        {
            return NumberTheory.IsOdd(number);
        }

        /// <summary>
        ///     Returns the next, largest odd number from the given number; the largest odd number is the given number self.
        /// </summary>
        /// <param name="number">The number from where to find the next, largest odd number.</param>
        /// <returns>
        ///     The next, largest odd number.
        /// </returns>
        public static ulong GetNextOdd(this ulong number)
        {
            return NumberTheory.GetNextOdd(number);
        }

        /// <summary>
        ///     Returns the next, largest even number from the given number; the largest even number is the given number self.
        /// </summary>
        /// <param name="number">The number from where to find the next, largest even number.</param>
        /// <returns>
        ///     The next, largest even number.
        /// </returns>
        public static ulong GetNextEven(this ulong number)
        {
            return NumberTheory.GetNextEven(number);
        }

        /// <summary>
        ///     Returns the next, largest prime from the given number.
        /// </summary>
        /// <param name="number">The number from where to find the next, largest prime.</param>
        /// <returns>
        ///     The next, largest prime.
        /// </returns>
        public static ulong GetNextPrime(this ulong number)
        {
            // For values near UInt64.MaxValue the next prime may not fit in UInt64; NumberTheory
            // decides the outcome.
            return NumberTheory.GetNextPrime(number);
        }

        /// <summary>
        ///     Returns the prime factors representing the given number. The factors are primes represented
        ///     by distinct Int64 numbers residing in the returned set with their respective exponent.
        /// </summary>
        /// <param name="number">The number to factorize into a set of prime/exponent pairs.</param>
        /// <returns>
        ///     A set of prime/exponent pairs that represent the given number.
        /// </returns>
        public static ICollection<PrimeFactor> GetFactors(this ulong number)
        {
            return NumberTheory.GetFactors(number);
        }

        /// <summary>
        ///     Returns the greatest common denominator of two, given, UInt64 numbers.
        /// </summary>
        /// <param name="firstNumber">
        ///     The first (of two) number to use for computation of the greatest common denominator.
        /// </param>
        /// <param name="secondNumber">
        ///     The second (of two) number to use for computation of the greatest common denominator.
        /// </param>
        /// <returns>
        ///     The greatest common denominator of the two, given numbers.
        /// </returns>
        public static ulong GetGreatestCommonDenominator(this ulong firstNumber, ulong secondNumber)
        {
            return NumberTheory.GetGreatestCommonDenominator(firstNumber, secondNumber);
        }

        /// <summary>
        ///     Returns the least common multiple of two, given, UInt64 numbers.
        /// </summary>
        /// <param name="firstNumber">
        ///     The first (of two) number to use for computation of the least common multiple.
        /// </param>
        /// <param name="secondNumber">
        ///     The second (of two) number to use for computation of the least common multiple.
        /// </param>
        /// <returns>
        ///     The least common multiple of the two, given numbers.
        /// </returns>
        public static ulong GetLeastCommonMultiple(this ulong firstNumber, ulong secondNumber)
        {
            // The least common multiple of two UInt64 values can exceed UInt64.MaxValue; how that
            // is handled is decided by NumberTheory.
            return NumberTheory.GetLeastCommonMultiple(firstNumber, secondNumber);
        }
    }
}
