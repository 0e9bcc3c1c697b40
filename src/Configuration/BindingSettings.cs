namespace Quantum.Data.Executor.Configuration;

/// <summary>
/// WCF binding settings for different transport protocols
/// </summary>
public class BindingSettings
{
    private TimeSpan _closeTimeout = TimeSpan.FromMinutes(1);
    private TimeSpan _openTimeout = TimeSpan.FromMinutes(1);
    /// <summary>
    /// Receiving gets ten minutes against one minute for the other phases, leaving room for
    /// long-running queries to return.
    /// </summary>
    private TimeSpan _receiveTimeout = TimeSpan.FromMinutes(10);
    private TimeSpan _sendTimeout = TimeSpan.FromMinutes(1);
    /// <summary>
    /// int.MaxValue is the largest size a binding buffer can hold, even though the property type
    /// is long.
    /// </summary>
    private long _maxReceivedMessageSize = int.MaxValue; // Maximum message size (2GB)

    /// <summary>
    /// WCF close timeout
    /// </summary>
    public TimeSpan CloseTimeout
    {
        get => _closeTimeout;
        set => _closeTimeout = value;
    }

    /// <summary>
    /// WCF open timeout
    /// </summary>
    public TimeSpan OpenTimeout
    {
        get => _openTimeout;
        set => _openTimeout = value;
    }

    /// <summary>
    /// WCF receive timeout
    /// </summary>
    public TimeSpan ReceiveTimeout
    {
        get => _receiveTimeout;
        set => _receiveTimeout = value;
    }

    /// <summary>
    /// WCF send timeout
    /// </summary>
    public TimeSpan SendTimeout
    {
        get => _sendTimeout;
        set => _sendTimeout = value;
    }

    /// <summary>
    /// Maximum message size (bytes)
    /// </summary>
    public long MaxReceivedMessageSize
    {
        get => _maxReceivedMessageSize;
        set => _maxReceivedMessageSize = value;
    }
}
