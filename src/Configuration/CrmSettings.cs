namespace Quantum.Data.Executor.Configuration;

/// <summary>
/// CRM-specific configuration settings
/// </summary>
public class CrmSettings
{
    /// <summary>
    /// CRM security key for authentication (required for ASMX transports)
    /// </summary>
    public string SecurityKey { get; set; } = string.Empty;
}
