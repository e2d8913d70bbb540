namespace Bellelin.Core.HTTP1_1
{
    public class DateHeader : HttpHeader
    {
        /// <summary>
        /// Gets the value of the Field Name in use by this instance.
        /// </summary>
        public new const string Name = "Date";

        /// <summary>
        /// Passes this class's Name, which hides an inherited member of the same name.
        /// </summary>
        public DateHeader() : base(Name) { }

        public DateHeader(string value) : base(Name, value) { }

        public virtual HttpDateTime HttpDate { get; set; }
    }
}
