namespace Quantum.Data.Executor.Services
{
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    public partial class zalsarexSoapClient : System.ServiceModel.ClientBase<zalsarexSoap>, zalsarexSoap
    {

        /// <summary>
        ///Implemente este método parcial para configurar el punto de conexión de servicio.
        ///</summary>
        ///<param name="serviceEndpoint">El punto de conexión a configurar</param>
        ///<param name="clientCredentials">Credenciales de cliente</param>
        static partial void ConfigureEndpoint(System.ServiceModel.Description.ServiceEndpoint serviceEndpoint, System.ServiceModel.Description.ClientCredentials clientCredentials);

        public zalsarexSoapClient(EndpointConfiguration endpointConfiguration) :
                base(zalsarexSoapClient.GetBindingForEndpoint(endpointConfiguration), zalsarexSoapClient.GetEndpointAddress(endpointConfiguration))
        {
            this.Endpoint.Name = endpointConfiguration.ToString();
            ConfigureEndpoint(this.Endpoint, this.ClientCredentials);
        }

        public zalsarexSoapClient(EndpointConfiguration endpointConfiguration, string remoteAddress) :
                base(zalsarexSoapClient.GetBindingForEndpoint(endpointConfiguration), new System.ServiceModel.EndpointAddress(remoteAddress))
        {
            this.Endpoint.Name = endpointConfiguration.ToString();
            ConfigureEndpoint(this.Endpoint, this.ClientCredentials);
        }

        public zalsarexSoapClient(EndpointConfiguration endpointConfiguration, System.ServiceModel.EndpointAddress remoteAddress) :
                base(zalsarexSoapClient.GetBindingForEndpoint(endpointConfiguration), remoteAddress)
        {
            this.Endpoint.Name = endpointConfiguration.ToString();
            ConfigureEndpoint(this.Endpoint, this.ClientCredentials);
        }

        public zalsarexSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
                base(binding, remoteAddress)
        {
        }

        public System.Threading.Tasks.Task<bool> JuanDiegoAsync(string Empresa, string Usuario, string Clave)
        {
            return base.Channel.JuanDiegoAsync(Empresa, Usuario, Clave);
        }

        public System.Threading.Tasks.Task<bool> LoginAsync(string Empresa, string Usuario, string Clave)
        {
            return base.Channel.LoginAsync(Empresa, Usuario, Clave);
        }

        public System.Threading.Tasks.Task<System.Data.DataSet> GetDatasetAsync(string Sql, string Key)
        {
            return base.Channel.GetDatasetAsync(Sql, Key);
        }

        public System.Threading.Tasks.Task<System.Data.DataSet> GetDataset2Async(string Sql, string Key)
        {
            return base.Channel.GetDataset2Async(Sql, Key);
        }

        public System.Threading.Tasks.Task<string> VerificarIPAsync()
        {
            return base.Channel.VerificarIPAsync();
        }

        public System.Threading.Tasks.Task ExecAsync(string Sql, string Key)
        {
            return base.Channel.ExecAsync(Sql, Key);
        }

        public System.Threading.Tasks.Task Exec2Async(string Sql, string Key)
        {
            return base.Channel.Exec2Async(Sql, Key);
        }

        public System.Threading.Tasks.Task<System.Data.DataSet> ExecSpReturnDsAsync(string Sp, string Key, object[] Params)
        {
            return base.Channel.ExecSpReturnDsAsync(Sp, Key, Params);
        }

        public System.Threading.Tasks.Task<System.Data.DataSet> GetDsFromSpAsync(string Sp, string Key, string[] Params)
        {
            return base.Channel.GetDsFromSpAsync(Sp, Key, Params);
        }

        public System.Threading.Tasks.Task<System.Data.DataSet> GetDsFromSp2Async(string Sp, string Key, string[] Params)
        {
            return base.Channel.GetDsFromSp2Async(Sp, Key, Params);
        }

        public System.Threading.Tasks.Task<System.Data.DataSet> GetEmpresaAsync(string Empresa, string Key)
        {
            return base.Channel.GetEmpresaAsync(Empresa, Key);
        }

        public System.Threading.Tasks.Task<System.Data.DataSet> GetUsuariosByEmpresaAsync(int IdUsuario, int Externos, int IdEmpresa, byte Agrupar, byte Admin, string Key)
        {
            return base.Channel.GetUsuariosByEmpresaAsync(IdUsuario, Externos, IdEmpresa, Agrupar, Admin, Key);
        }

        public System.Threading.Tasks.Task<System.Data.DataSet> GetStatusUsuarioAsync(string IdUsuario, string Key)
        {
            return base.Channel.GetStatusUsuarioAsync(IdUsuario, Key);
        }

        public System.Threading.Tasks.Task<System.Data.DataSet> GetDatosUsuarioAsync(string CodigoUsuario, int IdEmpresa, string Key)
        {
            return base.Channel.GetDatosUsuarioAsync(CodigoUsuario, IdEmpresa, Key);
        }

        public System.Threading.Tasks.Task<int> ExecSpAsync(string Sp, string Key, string[] Params)
        {
            return base.Channel.ExecSpAsync(Sp, Key, Params);
        }

        public System.Threading.Tasks.Task<int> ExecSp2Async(string Sp, string Key, string[] Params)
        {
            return base.Channel.ExecSp2Async(Sp, Key, Params);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ConvertImageResponse> zalsarexSoap.ConvertImageAsync(ConvertImageRequest request)
        {
            return base.Channel.ConvertImageAsync(request);
        }

        public System.Threading.Tasks.Task<ConvertImageResponse> ConvertImageAsync(byte[] bytInFile, int intToFormat, string FileName, string Tabla, int Id)
        {
            ConvertImageRequest inValue = new ConvertImageRequest();
            inValue.bytInFile = bytInFile;
            inValue.intToFormat = intToFormat;
            inValue.FileName = FileName;
            inValue.Tabla = Tabla;
            inValue.Id = Id;
            return ((zalsarexSoap)(this)).ConvertImageAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<PutArchivoRecibidoResponse> zalsarexSoap.PutArchivoRecibidoAsync(PutArchivoRecibidoRequest request)
        {
            return base.Channel.PutArchivoRecibidoAsync(request);
        }

        public System.Threading.Tasks.Task<PutArchivoRecibidoResponse> PutArchivoRecibidoAsync(string Key, string NombreArchivo, byte[] Archivo, string QuePrograma, int Id)
        {
            PutArchivoRecibidoRequest inValue = new PutArchivoRecibidoRequest();
            inValue.Key = Key;
            inValue.NombreArchivo = NombreArchivo;
            inValue.Archivo = Archivo;
            inValue.QuePrograma = QuePrograma;
            inValue.Id = Id;
            return ((zalsarexSoap)(this)).PutArchivoRecibidoAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetArchivoRecibidoResponse> zalsarexSoap.GetArchivoRecibidoAsync(GetArchivoRecibidoRequest request)
        {
            return base.Channel.GetArchivoRecibidoAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetArchivoRecibidoResponse> GetArchivoRecibidoAsync(string Key, string NombreArchivo, string QuePrograma, int Id)
        {
            GetArchivoRecibidoRequest inValue = new GetArchivoRecibidoRequest();
            inValue.Key = Key;
            inValue.NombreArchivo = NombreArchivo;
            inValue.QuePrograma = QuePrograma;
            inValue.Id = Id;
            return ((zalsarexSoap)(this)).GetArchivoRecibidoAsync(inValue);
        }

        public System.Threading.Tasks.Task DelArchivoRecibidoAsync(string Key, string QuePrograma, int Id)
        {
            return base.Channel.DelArchivoRecibidoAsync(Key, QuePrograma, Id);
        }

        public System.Threading.Tasks.Task<System.Data.DataSet> AbrirSQLConsultasAsync(string Sql, short User, string Key)
        {
            return base.Channel.AbrirSQLConsultasAsync(Sql, User, Key);
        }
        
        public System.Threading.Tasks.Task<string> RJ45Async(string Par1, string Par2, string Par3)
        {
            return base.Channel.RJ45Async(Par1, Par2, Par3);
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
            if ((endpointConfiguration == EndpointConfiguration.zalsarexSoap))
            {
                System.ServiceModel.BasicHttpBinding result = new System.ServiceModel.BasicHttpBinding();
                result.MaxBufferSize = int.MaxValue;
                result.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
                result.MaxReceivedMessageSize = int.MaxValue;
                result.AllowCookies = true;
                result.Security.Mode = System.ServiceModel.BasicHttpSecurityMode.Transport;
                return result;
            }
            if ((endpointConfiguration == EndpointConfiguration.zalsarexSoap12))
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
            if ((endpointConfiguration == EndpointConfiguration.zalsarexSoap))
            {
                return new System.ServiceModel.EndpointAddress("https://ws.example:90/appQA/webservice/zalsarex.asmx");
            }
            if ((endpointConfiguration == EndpointConfiguration.zalsarexSoap12))
            {
                return new System.ServiceModel.EndpointAddress("https://ws.example:90/appQA/webservice/zalsarex.asmx");
            }
            throw new System.InvalidOperationException(string.Format("No se pudo encontrar el punto de conexión con el nombre \'{0}\'.", endpointConfiguration));
        }

        public enum EndpointConfiguration
        {

            zalsarexSoap,

            zalsarexSoap12,
        }
    }
}
