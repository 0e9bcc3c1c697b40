/*
 * Hands out licence-checked data executors, each kind turned on by its Add...Support call. The Add
 * calls only record a flag or settings on this instance and return it for chaining, and a repeated
 * call keeps the last settings. Each Create call first runs the licence guard, then throws
 * InvalidOperationException if its support was not added. Connection strings and security keys
 * pass through the decryptor before an executor gets them, and the Advance executor needs CRM
 * support as well because it reads the node's address through a CRM executor.
 */
using System.ServiceModel;
using Microsoft.Data.SqlClient;
using Quantum.Data.Executor.Configuration;
using Quantum.Data.Executor.Implementations.Asmx;
using Quantum.Data.Executor.Implementations.Sql;
using Quantum.Data.Executor.Licensing;
using Quantum.Data.Executor.Services;
using Resources;

namespace Quantum.Data.Executor;

/// <summary>
/// Creates the executors behind the licence check; a caller chains the Add...Support calls
/// for the executors it needs when initializing the factory.
/// </summary>
public class ExecutorFactory : IExecutorFactory
{
    private readonly BindingSettings _settings;
    private readonly ConfigurationDecryptor _decryptor;
    private bool _directSqlSupport;
    /// <summary>
    /// Stays null until AddCrmSupport is given settings; passing null leaves the factory as if CRM
    /// support was never added.
    /// </summary>
    private CrmSettings? _crmSettings;
    private AdvanceSettings? _advanceSettings;

    public ExecutorFactory(BindingSettings settings, ConfigurationDecryptor decryptor)
    {
        _settings = settings ?? throw new ArgumentNullException(nameof(settings));
        _decryptor = decryptor ?? throw new ArgumentNullException(nameof(decryptor));
    }

    public ExecutorFactory AddDirectSqlSupport()
    {
        _directSqlSupport = true;
        return this;
    }

    public ExecutorFactory AddCrmSupport(CrmSettings settings)
    {
        _crmSettings = settings;
        return this;
    }

    public ExecutorFactory AddAdvanceSupport(AdvanceSettings settings)
    {
        _advanceSettings = settings;
        return this;
    }

    public IDataExecutor CreateDirectSqlExecutor(string connectionString)
    {
        LicenseGuard.EnsureValid();
        if (!_directSqlSupport)
            throw new InvalidOperationException(StringTable.GetText12());

        return new DirectSqlExecutor(_decryptor.Decrypt(connectionString));
    }

    public IDataExecutor CreateCrmExecutor()
    {
        LicenseGuard.EnsureValid();
        if (_crmSettings == null)
            throw new InvalidOperationException(StringTable.GetText13());

        return new CrmAsmxExecutor(_settings, _decryptor.Decrypt(_crmSettings.SecurityKey));
    }

    public IDataExecutor CreateCrmErpExecutor(string endpointUrl)
    {
        LicenseGuard.EnsureValid();
        // Needs no Add call, and the endpoint URL is passed on as given, without decryption.
        return new CrmErpAsmxExecutor(_settings, endpointUrl);
    }

    public async Task<IDataExecutor> CreateAdvanceExecutorAsync(string node)
    {
        LicenseGuard.EnsureValid();
        if (_advanceSettings == null)
            throw new InvalidOperationException(StringTable.GetText27());

        // The node's address is looked up through the CRM executor, so CRM support is needed too.
        var crm = CreateCrmExecutor();
        var address = StringTable.GetText16();
        try
        {
            var command = new SqlBuilder.SqlBuilder()
                .Select(StringTable.GetText28())
                .From(StringTable.GetText29())
                .Where(StringTable.GetText30(), StringTable.GetText31(), node)
                .Build();
            // The node key is used only in this lookup, as a named parameter; the Advance client
            // itself gets the CRM security key.
            command.Parameters.Add(new SqlParameter(StringTable.GetText32(), _advanceSettings.NodeKey));

            var ds = await crm.GetDataSetAsync(command);
            // A missing table or row, or an empty or DBNull value (which prints as an empty
            // string), keeps the string table's default address.
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0
                && ds.Tables[0].Rows[0][StringTable.GetText33()]?.ToString() is { Length: > 0 } found)
            {
                address = found;
            }
        }
        catch (Exception ex)
        {
            // Any failure of the lookup is printed and swallowed, so the default address is used.
            // Missing CRM support still throws, because CreateCrmExecutor runs before the try.
            Console.WriteLine(StringTable.GetText34() + ex.Message);
        }

        var binding = new BasicHttpBinding
        {
            Name = StringTable.GetText14(),
            MaxReceivedMessageSize = _settings.MaxReceivedMessageSize,
            OpenTimeout = _settings.OpenTimeout,
            CloseTimeout = _settings.CloseTimeout,
            SendTimeout = _settings.SendTimeout,
            ReceiveTimeout = _settings.ReceiveTimeout,
        };
        // An address that starts with the string table's prefix, in any letter case, gets
        // transport security; any other address keeps the binding's default mode.
        if (address.StartsWith(StringTable.GetText15(), StringComparison.OrdinalIgnoreCase))
            binding.Security.Mode = BasicHttpSecurityMode.Transport;

        var client = new zalsarexSoapClient(binding, new EndpointAddress(address));
        // _crmSettings cannot be null here, since CreateCrmExecutor above throws when it is.
        return new AdvanceAsmxExecutor(client, _decryptor.Decrypt(_crmSettings!.SecurityKey));
    }
}
