namespace Quantum.Data.Executor.Services
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://tempuri.org/", ConfigurationName="Quantum.Data.Executor.Services.wsdbSoap")]
    public interface wsdbSoap
    {
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDataset", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<System.Data.DataSet> GetDatasetAsync(string Sql);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Exec", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<int> ExecAsync(string Sql);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/PutCliente", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<wsControl> PutClienteAsync(wsCliente cliente);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/PutNegocio", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<wsControl> PutNegocioAsync(wsNegocio negocio);
    }
}
