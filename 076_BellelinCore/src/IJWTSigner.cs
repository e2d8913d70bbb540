/*
 * Reports an algorithm name and returns a signature for a given token string.
 */
namespace Bellelin.Core
{
    public interface IJWTSigner
    {
        string GetAlgorithm();
        string CreateSignature(string jwt);
    }
}
