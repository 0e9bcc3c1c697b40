/*
 * Keeps one process-wide flag that Protect sets and EnsureValid reads. Protect decrypts its input
 * and sets the flag true only when the result equals the entry assembly's name, ignoring case. An
 * empty result, a null entry assembly or any exception sets it false. EnsureValid throws while the
 * flag is false, so Protect must succeed before guarded calls, and each later Protect call
 * overwrites the result of the one before.
 */
namespace Quantum.Data.Executor.Licensing
{
    internal static class LicenseGuard
    {
        private static bool _licenseValid = false;

        public static void Protect(string e, Quantum.Data.Executor.Configuration.ConfigurationDecryptor decryptor)
        {
            try
            {
                var decrypted = decryptor.Decrypt(e);

                if (string.IsNullOrEmpty(decrypted))
                {
                    _licenseValid = false;
                    return;
                }

                // GetEntryAssembly can return null, for example when called from unmanaged code,
                // and that case falls to the invalid branch.
                var executingAssembly = System.Reflection.Assembly.GetEntryAssembly();

                if (executingAssembly != null)
                {
                    var assemblyName = executingAssembly.GetName().Name;
                    if (assemblyName?.Equals(decrypted, StringComparison.OrdinalIgnoreCase) == true)
                    {
                        _licenseValid = true;
                    }
                    else
                    {
                        _licenseValid = false; // Assembly name does not match
                    }
                }
                else
                {
                    _licenseValid = false; // Could not retrieve the executing assembly
                }
            }
            catch
            {
                _licenseValid = false; // Decryption failed
            }
        }

        internal static void EnsureValid()
        {
            if (!_licenseValid)
            {
                throw new Quantum.Data.Executor.Exceptions.QuantumLicenseException(Resources.StringTable.GetText00());
            }
        }
    }
}
