using Bellelin.BTA.Model;
using System;
using System.Linq;


namespace Bellelin.TVReplay.Implementation.TaskBased.Services.Integration.CDNEPG
{
    /// <summary>
    /// Defines a set of concepts as <code>extension methods</code> which make up the
    /// <code>semantics</code> for TV Program entities.
    /// Such semantics reflect <code>interpretations based on specific data</code>
    /// between contained in our EpgCdn.SDK.
    /// <para>
    ///     They are meant as a convenience helper to answer things like: "can you tell me if
    ///     both these instances <code>program & broadcast</code> are referring to the same program?"
    /// </para>
    /// </summary>
    internal static class ProgramSemantics
    {
        /// <summary>
        /// Determines whether both instances referr to the same program.
        /// Used for mapping from/to different areas without using intervals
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
        public static bool AreReferringToSameProgram(this ProgramDetailv2 program, ScheduleDetailv2 broadcast)
        {
            // Both arguments are checked before any member access, so a null surfaces as
            // ArgumentNullException naming the parameter rather than as a NullReferenceException.
            if (program == null)
            {
                throw new ArgumentNullException(nameof(program));
            }

            if (broadcast == null)
            {
                throw new ArgumentNullException(nameof(broadcast));
            }

            // Identity is decided by the program reference alone; channel and air time are not
            // compared, so two airings of one programme on different channels or days both match.
            return program.Reference == broadcast.ProgramReferenceNumber;
        }
    }
}
