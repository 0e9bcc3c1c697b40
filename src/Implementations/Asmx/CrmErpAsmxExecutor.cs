/*
 * Sends flattened SQL through a SOAP client to an endpoint supplied by the caller, with no
 * security key. Both reads and writes pass only the SQL text, and the binding takes only its
 * message size limit from BindingSettings.
 */
using System.Data;
using System.ServiceModel;
using Quantum.Data.SqlBuilder;
using Quantum.Data.Executor.Configuration;
using Quantum.Data.Executor.Services;

namespace Quantum.Data.Executor.Implementations.Asmx;

public class CrmErpAsmxExecutor : BaseAsmxExecutor, IDataExecutor
{
    private readonly wsdbSoapClient _client;

    public CrmErpAsmxExecutor(BindingSettings bindingSettings, string endpointUrl)
    {
        // A null or empty URL throws before any binding or client is built.
        if (string.IsNullOrEmpty(endpointUrl))
            throw new ArgumentNullException(nameof(endpointUrl));

        var endpoint = new EndpointAddress(endpointUrl);
        var binding = new BasicHttpBinding();
        binding.Name = "wsdbSoap";
        binding.MaxReceivedMessageSize = bindingSettings.MaxReceivedMessageSize;

        _client = new wsdbSoapClient(binding, endpoint);
    }

    public async Task<DataSet> GetDataSetAsync(SqlCommandResult command)
    {
        var sql = FlattenCommand(command);
        return await _client.GetDatasetAsync(sql);
    }

    public async Task<int> ExecuteAsync(SqlCommandResult command)
    {
        var sql = FlattenCommand(command);
        // CrmErpAsmxExecutor specifically calls the 'Exec' (Data) method
        return await _client.ExecAsync(sql);
    }
}
