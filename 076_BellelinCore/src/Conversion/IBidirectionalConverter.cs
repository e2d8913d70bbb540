/*
 * Converts values both ways between T1 and T2 through two overloads of Convert.
 */
namespace Bellelin.Core.Conversion
{
    public interface IBidirectionalConverter<T1, T2>
    {
        T2                                  Convert(T1 source);
        /// <summary>
        /// When T1 and T2 are the same type, a call to Convert is ambiguous and will not compile.
        /// </summary>
        T1                                  Convert(T2 source);
    }
}
