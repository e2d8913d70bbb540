namespace Bellelin.Core
{
    /// <summary>
    /// Signs JWTs with a single algorithm.
    /// </summary>
    public interface IJWTSigner
    {
        string GetAlgorithm();
        /// <summary>
        /// Returns the signature for the given JWT.
        /// </summary>
        string CreateSignature(string jwt);
    }
}
