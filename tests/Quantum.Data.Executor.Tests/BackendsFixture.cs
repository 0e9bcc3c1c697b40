using System.Net;
using Backends;
using Microsoft.AspNetCore.Builder;
using Microsoft.Data.Sqlite;
using Microsoft.Extensions.DependencyInjection;

namespace Quantum.Data.Executor.Tests;

/// <summary>Starts the stand-in servers in-process on free loopback ports over a temporary database.</summary>
public sealed class BackendsFixture : IAsyncLifetime
{
    public const string Key = "stand-in-key";
    /// <summary>The console, where the stand-in prints each SQL text it receives.</summary>
    public static readonly StringWriter Log = new();
    private readonly string _database = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db");
    private WebApplication _app = null!;

    public string BaseUrl { get; private set; } = string.Empty;
    public string ConnectionString { get; private set; } = string.Empty;

    public async Task InitializeAsync()
    {
        Console.SetOut(TextWriter.Synchronized(Log));
        _app = BackendsHost.Build(["--urls", "http://127.0.0.1:0", "--tds-port", "0", "--db", _database, "--key", Key]);
        await _app.StartAsync();
        BaseUrl = _app.Urls.First();
        // CrmAsmxExecutor's fixed address reaches the stand-in through the process's proxy.
        HttpClient.DefaultProxy = new WebProxy(BaseUrl);
        var tdsPort = _app.Services.GetRequiredService<TdsServer>().Port;
        ConnectionString = $"Server=127.0.0.1,{tdsPort};Database=x;User Id=sa;Password=x;Encrypt=False";
    }

    public async Task DisposeAsync()
    {
        await _app.StopAsync();
        SqliteConnection.ClearAllPools();
        File.Delete(_database);
    }
}

[CollectionDefinition("Backends")]
public class BackendsCollection : ICollectionFixture<BackendsFixture>
{
}
