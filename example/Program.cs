// The way a caller uses the library: validate the licence at start-up, build the factory with
// the supports it needs, create each executor and read through it.
// Arguments, else environment: licence, config secret key, stand-in URL, SQL connection string,
// security key, node, node key.
using System.Data;
using Quantum.Data.Executor;
using Quantum.Data.Executor.Configuration;
using Quantum.Data.Executor.Exceptions;
using Quantum.Data.Executor.Licensing;
using Quantum.Data.SqlBuilder;

string Setting(int index, string variable, string fallback) =>
    args.Length > index ? args[index] : Environment.GetEnvironmentVariable(variable) ?? fallback;

var license = Setting(0, "QUANTUM_LICENSE", string.Empty);
var secretKey = Setting(1, "QUANTUM_CONFIG_SECRET_KEY", string.Empty);
var baseUrl = Setting(2, "BACKENDS_URL", "http://127.0.0.1:5080");
var connectionString = Setting(3, "BACKENDS_SQL", "Server=127.0.0.1,14330;Database=x;User Id=sa;Password=x;Encrypt=False");
var securityKey = Setting(4, "BACKENDS_KEY", "KEY");
var node = Setting(5, "ADVANCE_NODE", "node-1");
var nodeKey = Setting(6, "ADVANCE_NODE_KEY", string.Empty);

try
{
    QuantumLicenseValidator.Validate(license, secretKey);
    var factory = new ExecutorFactory(new BindingSettings(), new ConfigurationDecryptor(secretKey))
        .AddDirectSqlSupport()
        .AddCrmSupport(new CrmSettings { SecurityKey = securityKey })
        .AddAdvanceSupport(new AdvanceSettings { NodeKey = nodeKey });

    var executors = new Dictionary<string, IDataExecutor>
    {
        ["DirectSql"] = factory.CreateDirectSqlExecutor(connectionString),
        ["Crm"] = factory.CreateCrmExecutor(),
        ["CrmErp"] = factory.CreateCrmErpExecutor(baseUrl + "/wsdb.asmx"),
        ["Advance"] = await factory.CreateAdvanceExecutorAsync(node),
    };

    foreach (var (name, executor) in executors)
    {
        var read = new SqlBuilder().Select("Empresa, Usuario").From("zalsarex_login").Where("Empresa", "<>", string.Empty).Build();
        var data = await executor.GetDataSetAsync(read);
        foreach (DataRow row in data.Tables[0].Rows)
            Console.WriteLine($"{name}: {string.Join(", ", row.ItemArray)}");
    }
    return 0;
}
catch (QuantumLicenseException ex)
{
    Console.Error.WriteLine(ex.Message);
    return 1;
}
