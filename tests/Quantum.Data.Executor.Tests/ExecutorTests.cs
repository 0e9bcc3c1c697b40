/*
 * Drives each executor directly against the fixture's servers. DirectSqlExecutor connects over the
 * TDS port. CrmErpAsmxExecutor and AdvanceAsmxExecutor are given their asmx addresses.
 * CrmAsmxExecutor uses its fixed address, which the fixture's proxy setting redirects. Commands
 * come from the Sql helper or from SqlBuilder, and both name values @p0, @p1 and so on. Values
 * read back arrive as the database returns them: integers and booleans as long, a decimal as
 * double, and a DateTime as text. The flattening test checks the final SQL text in the fixture's
 * console log.
 */
using System.Data;
using System.ServiceModel;
using Microsoft.Data.SqlClient;
using Quantum.Data.Executor.Configuration;
using Quantum.Data.Executor.Implementations.Asmx;
using Quantum.Data.Executor.Implementations.Sql;
using Quantum.Data.Executor.Services;
using Quantum.Data.SqlBuilder;

namespace Quantum.Data.Executor.Tests;

/// <summary>
/// Tests in one xunit collection never run in parallel, and all of them share one fixture and one
/// database. A CREATE TABLE with a name that already exists would fail, so each test uses its own
/// table name.
/// </summary>
[Collection("Backends")]
public class ExecutorTests(BackendsFixture backends)
{
    /// <summary>A command whose values are named @p0, @p1, ... as SqlBuilder names them.</summary>
    public static SqlCommandResult Sql(string text, params object?[] values)
    {
        var command = new SqlCommandResult { CommandText = text };
        // Index i names the value @p{i}, and null becomes DBNull.Value, as in SqlBuilder. Sql("...
        // @p0, @p1", "bolt", 3) binds @p0 = "bolt" and @p1 = 3.
        for (var i = 0; i < values.Length; i++)
            command.Parameters.Add(new SqlParameter("@p" + i, values[i] ?? DBNull.Value));
        return command;
    }

    [Fact]
    public async Task DirectSql_WritesWithParameters_AndReadsThemBack()
    {
        var executor = new DirectSqlExecutor(backends.ConnectionString);
        await executor.ExecuteAsync(Sql("CREATE TABLE direct_items (Name TEXT, Qty INTEGER, Price NUMERIC, Active INTEGER, Made TEXT, Note TEXT)"));

        // Two rows are inserted. The quote in "O'Brien", true, the DateTime and null exercise
        // parameter binding. The literal row has Qty 1.
        var written = await executor.ExecuteAsync(Sql("INSERT INTO direct_items VALUES (@p0, @p1, @p2, @p3, @p4, @p5), ('other', 1, 0, 0, NULL, NULL)",
            "O'Brien", 7, 12.5m, true, new DateTime(2024, 5, 6, 7, 8, 9), null));
        // This builds "... WHERE Qty > @p0" with @p0 = 5, so the literal row with Qty 1 is
        // filtered out and one row remains.
        var read = await executor.GetDataSetAsync(new SqlBuilder.SqlBuilder()
            .Select("Name, Qty, Price, Active, Made, Note").From("direct_items").Where("Qty", ">", 5).Build());

        Assert.Equal(2, written);
        var row = Assert.Single(read.Tables[0].Rows.Cast<DataRow>());
        // The expected types show what comes back: 7 as 7L, 12.5m as the double 12.5, true as 1L,
        // the DateTime as text and null as DBNull.
        Assert.Equal(new object[] { "O'Brien", 7L, 12.5, 1L, "2024-05-06 07:08:09", DBNull.Value }, row.ItemArray);
    }

    [Fact]
    public async Task CrmErp_WritesAndReadsWithParameters()
    {
        var executor = new CrmErpAsmxExecutor(new BindingSettings(), backends.BaseUrl + "/wsdb.asmx");
        await executor.ExecuteAsync(Sql("CREATE TABLE erp_items (Name TEXT, Qty INTEGER)"));

        // ExecuteAsync returns the affected row count, which is 1 for this single-row insert.
        Assert.Equal(1, await executor.ExecuteAsync(Sql("INSERT INTO erp_items VALUES (@p0, @p1)", "bolt", 3)));
        var read = await executor.GetDataSetAsync(new SqlBuilder.SqlBuilder().Select("Name, Qty").From("erp_items").Where("Name", "=", "bolt").Build());

        Assert.Equal(3L, read.Tables[0].Rows[0]["Qty"]);
    }

    [Fact]
    public async Task Crm_WritesWithItsKey_ReadsAtItsFixedAddress_AndAWrongKeyIsRefused()
    {
        // The executor gets a key but no address, so it sends to its fixed address.
        var executor = new CrmAsmxExecutor(new BindingSettings(), BackendsFixture.Key);
        await executor.ExecuteAsync(Sql("CREATE TABLE crm_items (Name TEXT)"));

        Assert.Equal(1, await executor.ExecuteAsync(Sql("INSERT INTO crm_items VALUES (@p0)", "lead")));
        var read = await executor.GetDataSetAsync(new SqlBuilder.SqlBuilder().Select("Name").From("crm_items").Build());

        Assert.Equal("lead", read.Tables[0].Rows[0]["Name"]);
        var refused = new CrmAsmxExecutor(new BindingSettings(), "wrong-key");
        // A write with the wrong key faults, while the reads above needed no key check.
        await Assert.ThrowsAsync<FaultException>(() => refused.ExecuteAsync(Sql("DELETE FROM crm_items")));
        // The generated default endpoints send the key over TLS only.
        foreach (var configuration in Enum.GetValues<wscrmSoapClient.EndpointConfiguration>())
        {
            var defaultEndpoint = new wscrmSoapClient(configuration).Endpoint;
            Assert.Equal(("https", "https"), (defaultEndpoint.Address.Uri.Scheme, defaultEndpoint.Binding.Scheme));
        }
    }

    [Fact]
    public async Task Advance_ReadsAndWritesWithItsKey_AndLogsIn()
    {
        var client = new zalsarexSoapClient(new BasicHttpBinding(), new EndpointAddress(backends.BaseUrl + "/zalsarex.asmx"));
        var executor = new AdvanceAsmxExecutor(client, BackendsFixture.Key);

        // The test expects -1 from this executor's ExecuteAsync for the insert, not a row count.
        Assert.Equal(-1, await executor.ExecuteAsync(Sql("INSERT INTO zalsarex_login VALUES (@p0, @p1, @p2)", "ACME", "ana", "secret")));
        var read = await executor.GetDataSetAsync(new SqlBuilder.SqlBuilder().Select("Usuario").From("zalsarex_login").Where("Empresa", "=", "ACME").Build());

        Assert.Equal("ana", read.Tables[0].Rows[0]["Usuario"]);
        // These credentials match the row inserted above, so the login succeeds.
        Assert.True(await executor.LoginAsync("ACME", "ana", "secret"));
        Assert.False(await executor.LoginAsync("ACME-fallback", "ana", "wrong"));
        // The fallback query reached the server with the company flattened into its text.
        Assert.Contains("'ACME-fallback'", BackendsFixture.Log.ToString());
        // The generated default endpoints send the login and the key over TLS only.
        foreach (var configuration in Enum.GetValues<zalsarexSoapClient.EndpointConfiguration>())
        {
            var defaultEndpoint = new zalsarexSoapClient(configuration).Endpoint;
            Assert.Equal(("https", "https"), (defaultEndpoint.Address.Uri.Scheme, defaultEndpoint.Binding.Scheme));
        }
    }

    [Fact]
    public async Task Flattening_SubstitutesValuesOutsideLiteralsAndComments()
    {
        var executor = new CrmErpAsmxExecutor(new BindingSettings(), backends.BaseUrl + "/wsdb.asmx");
        // Eleven values make @p10 exist. The values 6 to 9 only fill indexes so that "ten" lands
        // at @p10.
        object?[] values = ["O'Brien", "one", null, true, false, new DateTime(2024, 5, 6, 7, 8, 9), 6, 7, 8, 9, "ten"];

        // @p10 must be taken whole, not as @p1 followed by "0". '@p1' inside a string literal and
        // the one in the comment stay as they are. null becomes NULL, and the quote in "O'Brien"
        // must survive being placed inside a literal.
        var read = await executor.GetDataSetAsync(Sql(
            "SELECT @p0 AS Quote, @p1 AS One, @p10 AS Ten, '@p1' AS Literal, @p2 AS Missing, @p3 AS Yes, @p4 AS No, @p5 AS Made /* @p1 */",
            values));

        var row = read.Tables[0].Rows[0];
        // The expected row shows "ten" for @p10, the literal text "@p1", DBNull for null, 1L and
        // 0L for true and false, and the DateTime as text.
        Assert.Equal(new object[] { "O'Brien", "one", "ten", "@p1", DBNull.Value, 1L, 0L, "2024-05-06 07:08:09" }, row.ItemArray);
        Assert.Contains("/* @p1 */", BackendsFixture.Log.ToString());
    }
}
