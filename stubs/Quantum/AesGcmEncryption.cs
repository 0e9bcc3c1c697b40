// Stand-in for the maker's encryption library Quantum.Security.Symmetric: AES-GCM with the
// SHA-256 of the key string as key; input is base64 of nonce (12 bytes), cipher text and tag (16 bytes).
using System.Security.Cryptography;
using System.Text;

namespace Quantum.Security.Symmetric;

public class AesGcmEncryption
{
    private const int NonceSize = 12;
    private const int TagSize = 16;
    private readonly byte[] _key;

    public AesGcmEncryption(string key)
    {
        _key = SHA256.HashData(Encoding.UTF8.GetBytes(key));
    }

    public string Decrypt(string cipherText)
    {
        var data = Convert.FromBase64String(cipherText);
        if (data.Length < NonceSize + TagSize)
            throw new CryptographicException("Cipher text too short");

        var plain = new byte[data.Length - NonceSize - TagSize];
        using var aes = new AesGcm(_key, TagSize);
        aes.Decrypt(data.AsSpan(0, NonceSize), data.AsSpan(NonceSize, plain.Length),
            data.AsSpan(data.Length - TagSize), plain);
        return Encoding.UTF8.GetString(plain);
    }
}
