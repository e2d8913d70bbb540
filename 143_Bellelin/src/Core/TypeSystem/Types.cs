namespace Bellelin.Core.TypeSystem
{
    /// <summary>
    /// Type checks that the bridges (143, 145, 095) run on the identifiers they are given before
    /// passing them on as their backend's own type.
    /// </summary>
    public static class Types
    {
        /// <summary>
        /// Tells whether <paramref name="instance"/> is null or of type <typeparamref name="T"/>; on
        /// true, <paramref name="typedInstance"/> holds it typed (null for null). On false it holds
        /// the default of <typeparamref name="T"/>.
        /// </summary>
        public static bool IsOfNullable<T>(this object instance, out T typedInstance)
        {
            if (instance == null)
            {
                typedInstance = default;
                return true;
            }

            if (instance is T typed)
            {
                typedInstance = typed;
                return true;
            }

            typedInstance = default;
            return false;
        }
    }
}
