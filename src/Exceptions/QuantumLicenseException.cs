namespace Quantum.Data.Executor.Exceptions;

/// <summary>
/// Exception thrown when Quantum license validation fails
/// </summary>
public class QuantumLicenseException : Exception
{
    /// <summary>
    /// Only a message constructor exists, so no inner exception can be attached.
    /// </summary>
    public QuantumLicenseException(string message) : base(message)
    {
    }
}
