using Quantum.Security.Symmetric;

namespace Quantum.Data.Executor.Configuration;

/// <summary>
/// Decryptor for encrypted connection settings using config_secret_key
/// </summary>
public class ConfigurationDecryptor
{
    private readonly string _configSecretKey;
    private readonly AesGcmEncryption _encryption;

    public ConfigurationDecryptor(string configSecretKey)
    {
        if (string.IsNullOrEmpty(configSecretKey))
            throw new ArgumentNullException(nameof(configSecretKey), "ConfigSecretKey is required");

        _configSecretKey = configSecretKey;
        _encryption = new AesGcmEncryption(_configSecretKey);
    }

    /// <summary>
    /// Decrypt encrypted string value
    /// </summary>
    public string Decrypt(string encryptedValue)
    {
        // Null and empty both yield an empty string, never null.
        if (string.IsNullOrEmpty(encryptedValue))
            return string.Empty;

        try
        {
            return _encryption.Decrypt(encryptedValue);
        }
        catch
        {
            // If decryption fails, return the original value (might not be encrypted)
            return encryptedValue;
        }
    }
}
