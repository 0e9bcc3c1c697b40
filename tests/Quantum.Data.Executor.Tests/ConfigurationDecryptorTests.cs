/*
 * Checks that ConfigurationDecryptor reads cipher text made by Encrypt and returns empty or
 * non-cipher values unchanged. ExecutorFactoryTests uses Encrypt and SecretKey to build the
 * encrypted settings it hands to the factory.
 */
using System.Security.Cryptography;
using System.Text;
using Quantum.Data.Executor.Configuration;

namespace Quantum.Data.Executor.Tests;

public class ConfigurationDecryptorTests
{
    public const string SecretKey = "test-config-secret";

    /// <summary>Encrypts in the format the decryptor reads: base64 of nonce, cipher text and tag.</summary>
    public static string Encrypt(string plain)
    {
        // With a 12-byte nonce and a 16-byte tag, the 20-byte "Server=db;Database=x" becomes 48
        // bytes, or 64 base64 characters. The random nonce makes each call's output differ.
        var nonce = RandomNumberGenerator.GetBytes(12);
        var data = Encoding.UTF8.GetBytes(plain);
        var cipher = new byte[data.Length];
        var tag = new byte[16];
        using var aes = new AesGcm(SHA256.HashData(Encoding.UTF8.GetBytes(SecretKey)), 16);
        aes.Encrypt(nonce, data, cipher, tag);
        return Convert.ToBase64String(nonce.Concat(cipher).Concat(tag).ToArray());
    }

    [Fact]
    public void Decrypt_ReadsCipherText_AndPassesOtherValuesThrough()
    {
        var decryptor = new ConfigurationDecryptor(SecretKey);

        Assert.Equal("Server=db;Database=x", decryptor.Decrypt(Encrypt("Server=db;Database=x")));
        Assert.Equal(string.Empty, decryptor.Decrypt(string.Empty));
        // "plain value" holds a space, so it is not base64, and the decryptor returns it as it is.
        Assert.Equal("plain value", decryptor.Decrypt("plain value"));
    }
}
