/*
 * Defines the objects that ParseProgramPatchList and ParseSchedulePatchList fill, and the code
 * sets their header lines are matched against. ProgramPatchType and SchedulePatchType are closed
 * sets of static instances with private constructors, so no other values can be created, and each
 * exposes its instances through Values for lookup by name. Which SchedulePatch properties carry
 * data depends on the type: ids for change, add and delete, and a timestamp for delete-all.
 */
using System;
using System.Collections.Generic;

namespace Bellelin.BTA.Model
{
    /// <summary>
    /// Represents a program patch.
    /// </summary>
    public class ProgramPatch
    {
        // Naming conventions
        //- cpd == ChangeProgramDuration
        //- cpf == ChangeProgramFull
        //- ap  == AddProgram

        public ProgramPatchType Type { get; set; }

        // The unique reference number of the program (= "program_refnr")
        public string Reference { get; set; }

        // The total program duration
        public int? DurationTimeInMinutes { get; set; }

        // Detailed program
        public ProgramDetail ProgramDetail { get; set; }
    }

    public sealed class ProgramPatchType : BaseEnumeration
    {
        /// <summary>
        /// Undefined is null and absent from Values, so a failed name lookup returns a value equal
        /// to Undefined.
        /// </summary>
        public static readonly ProgramPatchType Undefined = null;
        public static readonly ProgramPatchType ChangeProgramDuration = new ProgramPatchType("cpd");
        public static readonly ProgramPatchType ChangeProgramFull = new ProgramPatchType("cpf");
        public static readonly ProgramPatchType AddProgram = new ProgramPatchType("ap");

        private static List<ProgramPatchType> _Values = null;

        /// <summary>
        /// Static field initializers run before this constructor body, so the three instances
        /// already exist when the list is built, in declaration order.
        /// </summary>
        static ProgramPatchType()
        {
            if (_Values == null)
            {
                List<ProgramPatchType> values = new List<ProgramPatchType>();
                values.Add(ProgramPatchType.ChangeProgramDuration);
                values.Add(ProgramPatchType.ChangeProgramFull);
                values.Add(ProgramPatchType.AddProgram);

                _Values = values;
            }
        }

        /// <summary>
        /// ToArray hands out a fresh array on each call, so callers cannot add to or remove from
        /// the shared list.
        /// </summary>
        public static IEnumerable<ProgramPatchType> Values
        {
            get { return _Values.ToArray(); }
        }

        private ProgramPatchType(string type) : base(type) { }
    }

    /// <summary>
    /// Represents a schedule patch.
    /// </summary>
    public class SchedulePatch
    {
        // Naming conventions
        //- csa = ChangeScheduleAiring
        //- csp = ChangeScheduleProgram
        //- csf = ChangeScheduleFull
        //- as  = AddSchedule
        //- ds = DeleteSchedule
        //- Ds = DeleteAllSchedules

        public SchedulePatchType Type { get; set; }
        /// <summary>
        /// These value-type ids default to 0, and Timestamp to DateTime.MinValue, when the patch's
        /// type does not fill them.
        /// </summary>
        public UInt64 OldScheduleId { get; set; }
        public UInt64 NewScheduleId { get; set; }
        public DateTime Timestamp { get; set; }

        public ScheduleDetail Detail { get; set; }
    }

    public sealed class SchedulePatchType : BaseEnumeration
    {
        public static readonly SchedulePatchType Undefined = null;
        public static readonly SchedulePatchType ChangeScheduleAiring = new SchedulePatchType("csa");
        public static readonly SchedulePatchType ChangeScheduleProgram = new SchedulePatchType("csp");
        public static readonly SchedulePatchType ChangeScheduleFull = new SchedulePatchType("csf");
        public static readonly SchedulePatchType AddSchedule = new SchedulePatchType("as");
        public static readonly SchedulePatchType DeleteSchedule = new SchedulePatchType("ds");
        /// <summary>
        /// The lookup compares names case-sensitively, so "Ds" and "ds" are distinct codes.
        /// </summary>
        public static readonly SchedulePatchType DeleteAllSchedules = new SchedulePatchType("Ds");

        private static List<SchedulePatchType> _Values = null;

        /// <summary>
        /// As with ProgramPatchType, the initializers have already run, so all six instances are
        /// present here.
        /// </summary>
        static SchedulePatchType()
        {
            if (_Values == null)
            {
                List<SchedulePatchType> values = new List<SchedulePatchType>();
                values.Add(SchedulePatchType.ChangeScheduleAiring);
                values.Add(SchedulePatchType.ChangeScheduleProgram);
                values.Add(SchedulePatchType.ChangeScheduleFull);
                values.Add(SchedulePatchType.AddSchedule);
                values.Add(SchedulePatchType.DeleteSchedule);
                values.Add(SchedulePatchType.DeleteAllSchedules);

                _Values = values;
            }
        }

        public static IEnumerable<SchedulePatchType> Values
        {
            get { return _Values.ToArray(); }
        }

        private SchedulePatchType(string type) : base(type) { }
    }
}
