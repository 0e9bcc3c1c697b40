namespace Quantum.Data.Executor.Services
{
    using System.Threading.Tasks;
    using System.CodeDom.Compiler;
    using System.Data;
    using System.ServiceModel;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class wsdbSoapClient : System.ServiceModel.ClientBase<wsdbSoap>, wsdbSoap
    {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="wsdbSoapClient"/> class.
        /// </summary>
        public wsdbSoapClient(EndpointConfiguration endpointConfiguration) : 
                base(wsdbSoapClient.GetBindingForEndpoint(endpointConfiguration), wsdbSoapClient.GetEndpointAddress(endpointConfiguration))
        {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="wsdbSoapClient"/> class.
        /// </summary>
        public wsdbSoapClient(EndpointConfiguration endpointConfiguration, string remoteAddress) : 
                base(wsdbSoapClient.GetBindingForEndpoint(endpointConfiguration), new System.ServiceModel.EndpointAddress(remoteAddress))
        {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="wsdbSoapClient"/> class.
        /// </summary>
        public wsdbSoapClient(EndpointConfiguration endpointConfiguration, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(wsdbSoapClient.GetBindingForEndpoint(endpointConfiguration), remoteAddress)
        {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="wsdbSoapClient"/> class.
        /// </summary>
        public wsdbSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }
        
        public Task<DataSet> GetDatasetAsync(string Sql)
        {
            return base.Channel.GetDatasetAsync(Sql);
        }
        
        public Task<int> ExecAsync(string Sql)
        {
            return base.Channel.ExecAsync(Sql);
        }
        
        public Task<wsControl> PutClienteAsync(wsCliente cliente)
        {
            return base.Channel.PutClienteAsync(cliente);
        }
        
        public Task<wsControl> PutNegocioAsync(wsNegocio negocio)
        {
            return base.Channel.PutNegocioAsync(negocio);
        }
        
        public virtual System.Threading.Tasks.Task OpenAsync()
        {
            return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndOpen));
        }
        
        private static System.ServiceModel.Channels.Binding GetBindingForEndpoint(EndpointConfiguration endpointConfiguration)
        {
            if ((endpointConfiguration == EndpointConfiguration.wsdbSoap))
            {
                System.ServiceModel.BasicHttpBinding result = new System.ServiceModel.BasicHttpBinding();
                result.MaxBufferSize = int.MaxValue;
                result.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
                result.MaxReceivedMessageSize = int.MaxValue;
                result.AllowCookies = true;
                return result;
            }
            if ((endpointConfiguration == EndpointConfiguration.wsdbSoap12))
            {
                System.ServiceModel.Channels.CustomBinding result = new System.ServiceModel.Channels.CustomBinding();
                System.ServiceModel.Channels.TextMessageEncodingBindingElement textBindingElement = new System.ServiceModel.Channels.TextMessageEncodingBindingElement();
                textBindingElement.MessageVersion = System.ServiceModel.Channels.MessageVersion.CreateVersion(System.ServiceModel.EnvelopeVersion.Soap12, System.ServiceModel.Channels.AddressingVersion.None);
                result.Elements.Add(textBindingElement);
                System.ServiceModel.Channels.HttpTransportBindingElement httpBindingElement = new System.ServiceModel.Channels.HttpTransportBindingElement();
                httpBindingElement.AllowCookies = true;
                httpBindingElement.MaxBufferSize = int.MaxValue;
                httpBindingElement.MaxReceivedMessageSize = int.MaxValue;
                result.Elements.Add(httpBindingElement);
                return result;
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        private static System.ServiceModel.EndpointAddress GetEndpointAddress(EndpointConfiguration endpointConfiguration)
        {
            if ((endpointConfiguration == EndpointConfiguration.wsdbSoap))
            {
                return new System.ServiceModel.EndpointAddress("http://www.zalsarex.com/wsdb.asmx");
            }
            if ((endpointConfiguration == EndpointConfiguration.wsdbSoap12))
            {
                return new System.ServiceModel.EndpointAddress("http://www.zalsarex.com/wsdb.asmx");
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        public enum EndpointConfiguration
        {
            
            wsdbSoap,
            
            wsdbSoap12,
        }
    }
}
