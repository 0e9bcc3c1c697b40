/*
 * Tests ExecutorFactory against the fixture's servers. Each test sets the licence state by writing
 * a private static field through reflection, and Dispose resets it after the test. Expected
 * messages, and the table and column names the factory queries, are read from the library's
 * Resources.StringTable getters. Settings are passed encrypted with
 * ConfigurationDecryptorTests.Encrypt, so a successful read or write shows the factory decrypted
 * them. Each test adds the support steps it needs before it calls a Create method.
 */
using System.Reflection;
using System.ServiceModel;
using System.Text.RegularExpressions;
using Microsoft.Data.SqlClient;
using Quantum.Data.Executor.Configuration;
using Quantum.Data.Executor.Exceptions;
using Quantum.Data.Executor.Licensing;
using static Quantum.Data.Executor.Tests.ExecutorTests;

namespace Quantum.Data.Executor.Tests;

/// <summary>Every test that reads or sets the licence state is in this one collection.</summary>
[Collection("Backends")]
public class ExecutorFactoryTests(BackendsFixture backends) : IDisposable
{
    private static readonly Assembly Library = typeof(ExecutorFactory).Assembly;

    /// <summary>
    /// Invokes a public static parameterless getter by name. A missing type or method leaves a
    /// null, so the call fails with a NullReferenceException rather than returning a default.
    /// </summary>
    private static string StringTable(string getter) =>
        (string)Library.GetType("Resources.StringTable")!.GetMethod(getter)!.Invoke(null, null)!;

    /// <summary>Tests begin behind the licence check by setting its state, never through a key.</summary>
    private static void SetLicenseValid(bool valid) =>
        Library.GetType("Quantum.Data.Executor.Licensing.LicenseGuard")!
            .GetField("_licenseValid", BindingFlags.NonPublic | BindingFlags.Static)!.SetValue(null, valid);

    /// <summary>
    /// The decryptor uses the same SecretKey as ConfigurationDecryptorTests.Encrypt, so values that
    /// tests encrypt with that method decrypt here.
    /// </summary>
    private static ExecutorFactory Factory() =>
        new(new BindingSettings(), new ConfigurationDecryptor(ConfigurationDecryptorTests.SecretKey));

    /// <summary>xunit disposes the class after each test: the licence state goes back to invalid.</summary>
    public void Dispose() => SetLicenseValid(false);

    /// <summary>
    /// SecurityKey holds the encrypted form of the key the fixture passes to the servers with
    /// --key. A CRM write succeeds only if the factory decrypted it.
    /// </summary>
    private static CrmSettings Crm() => new() { SecurityKey = ConfigurationDecryptorTests.Encrypt(BackendsFixture.Key) };

    [Fact]
    public async Task EveryCreate_IsRefused_WhenTheLicenceIsNotValid()
    {
        // This is validation with a string that is not a licence. All support steps are added
        // next, so any refusal cannot come from a missing step.
        QuantumLicenseValidator.Validate("not-a-licence", ConfigurationDecryptorTests.SecretKey);
        var factory = Factory().AddDirectSqlSupport().AddCrmSupport(Crm()).AddAdvanceSupport(new AdvanceSettings());

        // The async refusal is awaited inside the initializer, so all four exceptions are
        // collected before the message check.
        var refusals = new[]
        {
            Assert.Throws<QuantumLicenseException>(() => factory.CreateDirectSqlExecutor(backends.ConnectionString)),
            Assert.Throws<QuantumLicenseException>(() => factory.CreateCrmExecutor()),
            Assert.Throws<QuantumLicenseException>(() => factory.CreateCrmErpExecutor(backends.BaseUrl + "/wsdb.asmx")),
            await Assert.ThrowsAsync<QuantumLicenseException>(() => factory.CreateAdvanceExecutorAsync("node-1")),
        };

        Assert.All(refusals, refusal => Assert.Equal(StringTable("GetText00"), refusal.Message));
    }

    [Fact]
    public async Task EveryCreate_NeedsItsSupportStep()
    {
        // With the licence valid, only the missing Add step can cause each refusal. Each Create
        // method has its own message entry.
        SetLicenseValid(true);
        var factory = Factory();

        Assert.Equal(StringTable("GetText12"), Assert.Throws<InvalidOperationException>(() => factory.CreateDirectSqlExecutor("x")).Message);
        Assert.Equal(StringTable("GetText13"), Assert.Throws<InvalidOperationException>(() => factory.CreateCrmExecutor()).Message);
        Assert.Equal(StringTable("GetText27"), (await Assert.ThrowsAsync<InvalidOperationException>(() => factory.CreateAdvanceExecutorAsync("node-1"))).Message);
    }

    [Fact]
    public async Task DirectSqlAndCrm_UseTheirDecryptedSettings()
    {
        SetLicenseValid(true);
        var factory = Factory().AddDirectSqlSupport().AddCrmSupport(Crm());
        // The connection string goes in encrypted. Reading back through this executor shows the
        // factory decrypted it before connecting.
        var direct = factory.CreateDirectSqlExecutor(ConfigurationDecryptorTests.Encrypt(backends.ConnectionString));
        var crm = factory.CreateCrmExecutor();

        // SELECT @p0 returns the bound value without needing a table, so it checks the parameter
        // path on its own.
        var directRead = await direct.GetDataSetAsync(Sql("SELECT @p0 AS Value", "direct"));
        // wscrm checks the key on writes only.
        await crm.ExecuteAsync(Sql("CREATE TABLE factory_crm (Value TEXT)"));
        var crmRead = await crm.GetDataSetAsync(Sql("SELECT @p0 AS Value", "crm"));

        Assert.Equal("direct", directRead.Tables[0].Rows[0]["Value"]);
        Assert.Equal("crm", crmRead.Tables[0].Rows[0]["Value"]);
    }

    [Fact]
    public async Task Advance_LooksUpTheNodeAddressThroughCrm_AndReadsFromIt()
    {
        SetLicenseValid(true);
        // NodeKey "node-key" is the value the test binds to the parameter named by GetText32
        // below, which mirrors the lookup the factory sends.
        var factory = Factory().AddCrmSupport(Crm()).AddAdvanceSupport(new AdvanceSettings { NodeKey = "node-key" });
        var crm = factory.CreateCrmExecutor();
        // The table and node column come from the library's own strings, so the table created here
        // is the one the factory's lookup reads.
        var (table, nodeColumn) = (StringTable("GetText29"), StringTable("GetText30"));
        await crm.ExecuteAsync(Sql($"CREATE TABLE {table} ({nodeColumn} TEXT)"));
        // The columns that the factory's select list reads are learned from the stand-in's faults.
        var select = Sql($"SELECT {StringTable("GetText28")} FROM {table}");
        select.Parameters.Add(new SqlParameter(StringTable("GetText32"), "node-key"));
        var columns = new List<string>();
        // Each pass ends in a server fault naming one missing column. The regex captures that
        // name, and the column is added. Record.ExceptionAsync returns null once the select runs,
        // so the pattern fails and the loop stops. For example, with two unknown columns, two
        // passes add them and the third select succeeds.
        while (await Record.ExceptionAsync(() => crm.GetDataSetAsync(select)) is FaultException fault)
        {
            columns.Add(Regex.Match(fault.Message, @"no such column: (\w+)").Groups[1].Value);
            await crm.ExecuteAsync(Sql($"ALTER TABLE {table} ADD COLUMN {columns[^1]} TEXT"));
        }
        // @p0 binds the node id, and every learned column gets @p1, the zalsarex address. With
        // columns [A, B] the text ends "VALUES (@p0, @p1, @p1)".
        await crm.ExecuteAsync(Sql($"INSERT INTO {table} ({nodeColumn}, {string.Join(", ", columns)}) VALUES (@p0{string.Concat(columns.Select(_ => ", @p1"))})",
            "node-1", backends.BaseUrl + "/zalsarex.asmx"));

        // The factory finds the address in the row for "node-1". The read that follows reaches the
        // server at that address.
        var advance = await factory.CreateAdvanceExecutorAsync("node-1");
        var read = await advance.GetDataSetAsync(Sql("SELECT @p0 AS Value", "advance"));

        Assert.Equal("advance", read.Tables[0].Rows[0]["Value"]);
    }
}
