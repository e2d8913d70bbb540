/*
 * Provides prime tests and factorization over ulong by trial division. IsPrime checks odd divisors
 * up to the square root, GetNextPrime walks forward using it, and GetFactors strips primes off in
 * ascending order. The greatest common denominator and least common multiple methods then match
 * the factor lists of both numbers by prime.
 */
namespace Bellelin.Core.Math
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public static class NumberTheory
    {
        public static bool IsPrime(ulong number)
        {
            if (number == 0)
                return false; // To distinguish prime numbers from undefined

            if (number == 1)
                return false; // To distinguish prime numbers from undefined

            if (number == 2)
                return true;

            if (IsEven(number))
                return false;

            // Any composite number has a divisor no larger than its square root, so testing odd i
            // up to floor(sqrt) is enough; for 25, sqrt is 5, and i = 3 then 5 finds the divisor.
            ulong sqrt = (ulong)Math.Floor(Math.Sqrt(number));
            for (ulong i = 3; i <= sqrt; i = GetNextOdd(i))
            {
                if (number % i == 0)
                    return false;
            }

            return true;
        }

        public static bool IsComposite(ulong number)
        {
            if (number == 0)
                return false; // To distinguish prime numbers from undefined

            if (number == 1)
                return false; // To distinguish prime numbers from undefined

            // With 0 and 1 excluded above, every other number that is not prime counts as
            // composite.
            return !IsPrime(number);
        }

        public static bool IsEven(ulong number)
        {
            return number % 2 == 0;
        }

        public static bool IsOdd(ulong number)
        {
            return number % 2 == 1;
        }

        public static ulong GetNextOdd(ulong number)
        {
            // Adds 1 to an even number and 2 to an odd one, so 4 gives 5 and 5 gives 7.
            return number + (IsEven(number) ? (ulong)1 : (ulong)2);
        }

        public static ulong GetNextEven(ulong number)
        {
            return number + (IsOdd(number) ? (ulong)1 : (ulong)2);
        }

        public static ulong GetNextPrime(ulong number)
        {
            // Below 2 the search steps by one, so 0 and 1 both end at 2; from 2 up it starts at
            // number + 1 and then jumps to odd values, so 7 tries 8, then 9, then 11.
            ulong nextPrime = number + 1;

            if (number < 2)
                while (!IsPrime(nextPrime))
                    nextPrime++;
            else
                while (!IsPrime(nextPrime))
                {
                   nextPrime = GetNextOdd(nextPrime);
                }
            return nextPrime;
        }

        public static ICollection<PrimeFactor> GetFactors(ulong number)
        {
            // Because 0 and 1 are rejected here, the GCD and LCM methods also throw when either
            // argument is below 2.
            if (number < 2)
                throw new ArgumentException(string.Format("{0} can't be factored.", number));

            List<PrimeFactor> factors = new List<PrimeFactor>();
            // Starts at 2 and divides each prime out as often as it goes, so 12 yields (2,2),
            // leaving 3, then (3,1); the loop ends when the remainder reaches 1.
            ulong currentPrime = GetNextPrime(0);
            while (number != 1)
            {
                ulong occurences = 0;
                while (number % currentPrime == 0)
                {
                    occurences++;
                    number /= currentPrime;
                }

                if (occurences != 0)
                    factors.Add(new PrimeFactor(currentPrime, occurences));

                currentPrime = NumberTheory.GetNextPrime(currentPrime);
            }

            return factors;
        }

        public static ulong GetGreatestCommonDenominator(ulong firstNumber, ulong secondNumber)
        {
            ICollection<PrimeFactor> firstNumberFactors = GetFactors(firstNumber);
            ICollection<PrimeFactor> secondNumberFactors = GetFactors(secondNumber);

            // choose lesser power for factors found in both numbers
            IEnumerable<PrimeFactor> combinedFactors = firstNumberFactors.Join(secondNumberFactors,
                nrFactor => nrFactor.Prime,
                otFactor => otFactor.Prime,
                (nrFactor, otFactor) => nrFactor.Power < otFactor.Power ? nrFactor : otFactor);

            // Multiplies prime^power over the shared primes, starting from 1, so numbers with no
            // common prime give 1; for 12 and 18 the pairs (2,1) and (3,1) give 6.
            return combinedFactors.Aggregate(1UL, (acc, val) => acc * (ulong)Math.Pow(val.Prime, val.Power));
        }

        public static ulong GetLeastCommonMultiple(ulong firstNumber, ulong secondNumber)
        {
            // For 12 = 2^2·3 and 18 = 2·3^2, shared primes take the larger power, 2^2 and 3^2;
            // primes found in only one number keep their own power, giving 36.
            ICollection<PrimeFactor> numberFactors = GetFactors(firstNumber);
            ICollection<PrimeFactor> otherFactors = GetFactors(secondNumber);

            // choose greater power for factors found in both numbers
            IEnumerable<PrimeFactor> factorsFoundInBoth = numberFactors.Join(
                otherFactors,
                nrFactor => nrFactor.Prime,
                otFactor => otFactor.Prime,
                (nrFactor, otFactor) => nrFactor.Power > otFactor.Power ? nrFactor : otFactor);

            // add factors found in number but not found in the other
            IEnumerable<PrimeFactor> factorsFoundInNumber =
                numberFactors.Where(nrFactor => otherFactors.Count(f => f.Prime == nrFactor.Prime) == 0);

            // add factors found in other but not found in the number
            IEnumerable<PrimeFactor> factorsFoundInOther =
                otherFactors.Where(factor => numberFactors.Count(f => f.Prime == factor.Prime) == 0);

            // find out least common mulitple
            return factorsFoundInBoth
                .Union(factorsFoundInNumber)
                .Union(factorsFoundInOther)
                .Aggregate(1UL, (acc, val) => acc * (ulong)Math.Pow(val.Prime, val.Power));
        }
    }
}
