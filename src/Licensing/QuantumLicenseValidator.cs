using Quantum.Data.Executor.Configuration;

namespace Quantum.Data.Executor.Licensing;

/// <summary>
/// Validates the licence at start-up, before any executor is created.
/// </summary>
public static class QuantumLicenseValidator
{
    public static void Validate(string license, string configSecretKey)
    {
        LicenseGuard.Protect(license, new ConfigurationDecryptor(configSecretKey));
    }
}
