/*
 * Sends flattened SQL through a SOAP client to a fixed endpoint. Reads pass only the SQL, while
 * writes also pass the security key kept from construction; the binding takes only its message
 * size limit from BindingSettings.
 */
using System.Data;
using System.ServiceModel;
using Quantum.Data.SqlBuilder;
using Quantum.Data.Executor.Configuration;
using Quantum.Data.Executor.Services;

namespace Quantum.Data.Executor.Implementations.Asmx;

public class CrmAsmxExecutor : BaseAsmxExecutor, IDataExecutor
{
    private readonly wscrmSoapClient _client;
    private readonly string _securityKey;

    public CrmAsmxExecutor(BindingSettings bindingSettings, string securityKey)
    {
        var endpoint = new EndpointAddress("http://crm-service.example/wscrm/wscrm.asmx");
        var binding = new BasicHttpBinding();
        binding.Name = "wscrmSoap";
        // Large DataSet responses must fit within this limit.
        binding.MaxReceivedMessageSize = bindingSettings.MaxReceivedMessageSize;

        _client = new wscrmSoapClient(binding, endpoint);
        _securityKey = securityKey;
    }

    public async Task<DataSet> GetDataSetAsync(SqlCommandResult command)
    {
        var sql = FlattenCommand(command);
        // CrmAsmxExecutor specifically calls the 'GetDataset' (CRM) method
        return await _client.GetDatasetAsync(sql);
    }

    public async Task<int> ExecuteAsync(SqlCommandResult command)
    {
        var sql = FlattenCommand(command);
        // The service's integer result is returned as is.
        return await _client.ExecAsync(sql, _securityKey);
    }
}
