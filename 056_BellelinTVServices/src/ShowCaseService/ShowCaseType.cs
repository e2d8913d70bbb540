/*
 * Closed set of show-case kinds built as named instances instead of an enum. The private
 * constructor stops other code from creating more, and Values lists the seven named kinds.
 */
using System.Collections.Generic;

namespace Bellelin.TV.Services.ShowCaseService
{
    public class ShowCaseType : BaseEnumeration
    {
        /// <summary>
        /// Undefined is a null reference, so it has no Name and is left out of Values; reading
        /// Undefined.Name throws NullReferenceException.
        /// </summary>
        public static readonly ShowCaseType Undefined = null;

        public static readonly ShowCaseType FootballSocialHub = new ShowCaseType("FootballSocialHub");

        public static readonly ShowCaseType Forme = new ShowCaseType("Forme");

        public static readonly ShowCaseType Forus = new ShowCaseType("Forus");

        public static readonly ShowCaseType Library = new ShowCaseType("Library");

        public static readonly ShowCaseType Music = new ShowCaseType("Music");

        public static readonly ShowCaseType Store = new ShowCaseType("Store");

        public static readonly ShowCaseType TV = new ShowCaseType("TV");

        private static readonly List<ShowCaseType> _Values;

        private static readonly object Lock = new object();

        private ShowCaseType(string name)
            : base(name)
        {
        }

        public static IEnumerable<ShowCaseType> Values
        {
            get
            {
                return _Values;
            }
        }

        /// <summary>
        /// Static field initializers run in textual order before this body, so all seven instances
        /// exist when the list is built. Values then yields them in declaration order, with
        /// FootballSocialHub first and TV last.
        /// </summary>
        static ShowCaseType()
        {
            lock (Lock)
            {
                if (_Values == null)
                {
                    var list = new List<ShowCaseType>();

                    list.Add(FootballSocialHub);
                    list.Add(Forme);
                    list.Add(Forus);
                    list.Add(Library);
                    list.Add(Music);
                    list.Add(Store);
                    list.Add(TV);

                    _Values = list;
                }
            }
        }
    }
}
