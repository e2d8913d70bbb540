namespace Selberio.OCRA
{
    /// <summary>
    /// Computes a keyed hash (HMAC) for the OCRA algorithm. The algorithm names are the OCRA ones:
    /// "HmacSHA1", "HmacSHA256" and "HmacSHA512".
    /// </summary>
    public interface IHMACEncryptionService
    {
        byte[] Encrypt(string algorithmName, byte[] keyData, byte[] messageData);
    }
}
