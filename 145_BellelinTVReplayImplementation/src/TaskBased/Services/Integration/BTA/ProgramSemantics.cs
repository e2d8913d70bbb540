using Bellelin.BTA.Model;
using System;


namespace Bellelin.TVReplay.Implementation.TaskBased.Services.Integration.BTA
{
    /// <summary>
    /// Defines a set of concepts as <code>extension methods</code> which make up the
    /// <code>semantics</code> for TV Program entities.
    /// Such semantics reflect <code>interpretations based on specific data</code>
    /// between contained in our BTA.SDK.
    /// <para>
    ///     They are meant as a convenience helper to answer things like: "can you tell me if
    ///     both these instances <code>program & broadcast</code> are referring to the same program?"
    /// </para>
    /// </summary>
    public static class ProgramSemantics
    {
        /// <summary>
        /// Determines whether both instances referr to the same program.
        /// </summary>
        /// <param name="program">The program.</param>
        /// <param name="broadcast">The broadcast.</param>
        /// <returns>
        ///   <c>true</c> if both instances referr to the same program; otherwise, <c>false</c>.
        /// </returns>
        /// <exception cref="System.ArgumentNullException">
        /// program
        /// or
        /// broadcast</exception>
        public static bool AreReferringToSameProgram(ProgramDetail program, ScheduleDetail broadcast)
        {
            // Arguments are checked first so a null is reported as ArgumentNullException naming
            // the parameter.
            if (program == null)
            {
                throw new ArgumentNullException(nameof(program));
            }

            if (broadcast == null)
            {
                throw new ArgumentNullException(nameof(broadcast));
            }

            // Only the programme reference is compared; channel and air time play no part, so
            // every airing of the programme matches.
            return program.Reference == broadcast.ProgramReferenceNumber;
        }

        /// <summary>
        /// Determines whether both instances referr to the same program.
        /// </summary>
        /// <param name="program">The program.</param>
        /// <param name="broadcast">The broadcast.</param>
        /// <returns>
        ///   <c>true</c> if both instances referr to the same program; otherwise, <c>false</c>.
        /// </returns>
        /// <exception cref="System.ArgumentNullException">
        /// program
        /// or
        /// broadcast</exception>
        public static bool AreReferringToSameProgram(ProgramDetail program, ScheduleDetailv2 broadcast)
        {
            // Same null rule as the other overloads: each argument is checked before use.
            if (program == null)
            {
                throw new ArgumentNullException(nameof(program));
            }

            if (broadcast == null)
            {
                throw new ArgumentNullException(nameof(broadcast));
            }

            // Matching across the two model versions relies on both carrying the same reference
            // value.
            return program.Reference == broadcast.ProgramReferenceNumber;
        }

        /// <summary>
        /// Determines whether both instances referr to the same program.
        /// </summary>
        /// <param name="program">The program.</param>
        /// <param name="broadcast">The broadcast.</param>
        /// <returns>
        ///   <c>true</c> if both instances referr to the same program; otherwise, <c>false</c>.
        /// </returns>
        /// <exception cref="System.ArgumentNullException">
        /// program
        /// or
        /// broadcast</exception>
        public static bool AreReferringToSameProgram(ProgramDetailv2 program, ScheduleDetail broadcast)
        {
            // Both arguments are validated before member access, giving ArgumentNullException with
            // the parameter name.
            if (program == null)
            {
                throw new ArgumentNullException(nameof(program));
            }

            if (broadcast == null)
            {
                throw new ArgumentNullException(nameof(broadcast));
            }

            // The match rests on the programme reference alone, so repeated airings of one
            // programme all compare equal.
            return program.Reference == broadcast.ProgramReferenceNumber;
        }

        /// <summary>
        /// Determines whether both instances referr to the same program.
        /// </summary>
        /// <param name="program">The program.</param>
        /// <param name="broadcast">The broadcast.</param>
        /// <returns>
        ///   <c>true</c> if both instances referr to the same program; otherwise, <c>false</c>.
        /// </returns>
        /// <exception cref="System.ArgumentNullException">
        /// program
        /// or
        /// broadcast</exception>
        public static bool AreReferringToSameProgram(ProgramDetailv2 program, ScheduleDetailv2 broadcast)
        {
            // Each overload keeps the same null checks so all type combinations fail the same way.
            if (program == null)
            {
                throw new ArgumentNullException(nameof(program));
            }

            if (broadcast == null)
            {
                throw new ArgumentNullException(nameof(broadcast));
            }

            // Equality is by reference value only; channel and start time are not considered.
            return program.Reference == broadcast.ProgramReferenceNumber;
        }
    }
}
