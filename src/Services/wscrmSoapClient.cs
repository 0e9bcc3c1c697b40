namespace Quantum.Data.Executor.Services
{
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    public partial class wscrmSoapClient : System.ServiceModel.ClientBase<wscrmSoap>, wscrmSoap
    {

        /// <summary>
        ///Implemente este método parcial para configurar el punto de conexión de servicio.
        ///</summary>
        ///<param name="serviceEndpoint">El punto de conexión a configurar</param>
        ///<param name="clientCredentials">Credenciales de cliente</param>
        static partial void ConfigureEndpoint(System.ServiceModel.Description.ServiceEndpoint serviceEndpoint, System.ServiceModel.Description.ClientCredentials clientCredentials);

        public wscrmSoapClient(EndpointConfiguration endpointConfiguration) :
                base(wscrmSoapClient.GetBindingForEndpoint(endpointConfiguration), wscrmSoapClient.GetEndpointAddress(endpointConfiguration))
        {
            this.Endpoint.Name = endpointConfiguration.ToString();
            ConfigureEndpoint(this.Endpoint, this.ClientCredentials);
        }
        
        public wscrmSoapClient(EndpointConfiguration endpointConfiguration, string remoteAddress) :
                base(wscrmSoapClient.GetBindingForEndpoint(endpointConfiguration), new System.ServiceModel.EndpointAddress(remoteAddress))
        {
            this.Endpoint.Name = endpointConfiguration.ToString();
            ConfigureEndpoint(this.Endpoint, this.ClientCredentials);
        }
        
        public wscrmSoapClient(EndpointConfiguration endpointConfiguration, System.ServiceModel.EndpointAddress remoteAddress) :
                base(wscrmSoapClient.GetBindingForEndpoint(endpointConfiguration), remoteAddress)
        {
            this.Endpoint.Name = endpointConfiguration.ToString();
            ConfigureEndpoint(this.Endpoint, this.ClientCredentials);
        }
        
        public wscrmSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
                base(binding, remoteAddress)
        {
        }

        public System.Threading.Tasks.Task<System.Data.DataSet> GetDatasetAsync(string Sql)
        {
            return base.Channel.GetDatasetAsync(Sql);
        }
        
        public System.Threading.Tasks.Task<int> ExecAsync(string Sql, string Key)
        {
            return base.Channel.ExecAsync(Sql, Key);
        }

        /// <summary>
        /// Avanzado. Proporciona acceso directo a llamadas de servicio existentes.
        /// </summary>
        public virtual System.Threading.Tasks.Task OpenAsync()
        {
            return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndOpen));
        }

        private static System.ServiceModel.Channels.Binding GetBindingForEndpoint(EndpointConfiguration endpointConfiguration)
        {
            if ((endpointConfiguration == EndpointConfiguration.wscrmSoap))
            {
                System.ServiceModel.BasicHttpBinding result = new System.ServiceModel.BasicHttpBinding();
                result.MaxBufferSize = int.MaxValue;
                result.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
                result.MaxReceivedMessageSize = int.MaxValue;
                result.AllowCookies = true;
                result.Security.Mode = System.ServiceModel.BasicHttpSecurityMode.Transport;
                return result;
            }
            if ((endpointConfiguration == EndpointConfiguration.wscrmSoap12))
            {
                System.ServiceModel.Channels.CustomBinding result = new System.ServiceModel.Channels.CustomBinding();
                System.ServiceModel.Channels.TextMessageEncodingBindingElement textBindingElement = new System.ServiceModel.Channels.TextMessageEncodingBindingElement();
                textBindingElement.MessageVersion = System.ServiceModel.Channels.MessageVersion.CreateVersion(System.ServiceModel.EnvelopeVersion.Soap12, System.ServiceModel.Channels.AddressingVersion.None);
                result.Elements.Add(textBindingElement);
                System.ServiceModel.Channels.HttpsTransportBindingElement httpBindingElement = new System.ServiceModel.Channels.HttpsTransportBindingElement();
                httpBindingElement.AllowCookies = true;
                httpBindingElement.MaxBufferSize = int.MaxValue;
                httpBindingElement.MaxReceivedMessageSize = int.MaxValue;
                result.Elements.Add(httpBindingElement);
                return result;
            }
            throw new System.InvalidOperationException(string.Format("No se pudo encontrar el punto de conexión con el nombre \'{0}\'.", endpointConfiguration));
        }
        
        private static System.ServiceModel.EndpointAddress GetEndpointAddress(EndpointConfiguration endpointConfiguration)
        {
            if ((endpointConfiguration == EndpointConfiguration.wscrmSoap))
            {
                return new System.ServiceModel.EndpointAddress("https://ws.example:90/appQA/webservice/wscrm.asmx");
            }
            if ((endpointConfiguration == EndpointConfiguration.wscrmSoap12))
            {
                return new System.ServiceModel.EndpointAddress("https://ws.example:90/appQA/webservice/wscrm.asmx");
            }
            throw new System.InvalidOperationException(string.Format("No se pudo encontrar el punto de conexión con el nombre \'{0}\'.", endpointConfiguration));
        }

        public enum EndpointConfiguration
        {

            wscrmSoap,

            wscrmSoap12,
        }
    }
}
