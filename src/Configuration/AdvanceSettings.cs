namespace Quantum.Data.Executor.Configuration;

/// <summary>
/// Advanced system settings for node identification
/// </summary>
public class AdvanceSettings
{
    /// <summary>
    /// Node key for accessing node-specific configuration settings
    /// </summary>
    public string NodeKey { get; set; } = string.Empty;
}
