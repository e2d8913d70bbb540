/*
 * Describes where a navigation action leads. The non-generic context holds a NavigationTarget
 * taken from four fixed named instances. The generic subclass adds a NavigationContext payload
 * whose type the caller chooses. Both constructors are internal and throw on null, so Target is
 * never null, and in the generic form neither is the payload.
 */
namespace Bellelin.TV.BEPContentManagement.Model
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;

    public class NavigationActionContext : IActionContext
    {
        internal NavigationActionContext(NavigationTarget target)
        {
            Target = target ?? throw new ArgumentNullException(nameof(target));
        }

        public NavigationTarget Target { get; }

        [SuppressMessage("Usage", "SA1602:EnumerationItemsMustBeDocumented", Justification = "It's obvious")]
        [System.Diagnostics.DebuggerDisplay("{Name}")]
        public sealed class NavigationTarget
        {
            /// <summary>
            /// Undefined is null and is not in Values, so passing it as a target makes the
            /// constructor throw ArgumentNullException.
            /// </summary>
            public static NavigationTarget Undefined = null;

            public static NavigationTarget Explore = new NavigationTarget("Explore");

            public static NavigationTarget Search = new NavigationTarget("Search");

            public static NavigationTarget Epg = new NavigationTarget("Epg");

            public static NavigationTarget Netflix = new NavigationTarget("Netflix");
            
            /// <summary>
            /// Static field initializers run in textual order, so the four instances above already
            /// exist when this array is filled; declaring Values above them would fill it with
            /// nulls. The read-only wrapper lets callers enumerate the targets but not add to them.
            /// </summary>
            public static readonly IEnumerable<NavigationTarget> Values = new[]
            {
                Explore,
                Search,
                Epg,
                Netflix,
            }.ToList().AsReadOnly();

            private NavigationTarget(string name)
            {
                Name = name ?? throw new ArgumentNullException(nameof(name));
            }

            public string Name { get; }
        }
    }

    public class NavigationActionContext<TContext> : NavigationActionContext
    {
        internal NavigationActionContext(NavigationActionContext.NavigationTarget target, TContext context)
            : base(target)
        {
            // For a value-type TContext this check never fires; it rejects only null references or
            // empty nullables.
            if (context is null)
            {
                throw new ArgumentNullException(nameof(context));
            }

            NavigationContext = context;
        }

        /// <summary>
        /// Parameters used to initialize the Content Management Data Source initial state. 
        /// <para> 
        /// Prior to calling GCMS.IDataSource.FirstBatch, 
        /// the corresponding GCMS.IDataSource / SDK.IDataSource
        /// will be initialized using these parameters.
        /// </para>
        /// If not defined, the destination page will decide the parameters.
        /// </summary>
        public TContext NavigationContext { get; }
    }
}
