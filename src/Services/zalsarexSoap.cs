namespace Quantum.Data.Executor.Services
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://tempuri.org/", ConfigurationName="Quantum.Data.Executor.Services.zalsarexSoap")]
    public interface zalsarexSoap
    {
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/JuanDiego", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<bool> JuanDiegoAsync(string Empresa, string Usuario, string Clave);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Login", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<bool> LoginAsync(string Empresa, string Usuario, string Clave);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDataset", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<System.Data.DataSet> GetDatasetAsync(string Sql, string Key);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDataset2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<System.Data.DataSet> GetDataset2Async(string Sql, string Key);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/VerificarIP", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<string> VerificarIPAsync();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Exec", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task ExecAsync(string Sql, string Key);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Exec2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task Exec2Async(string Sql, string Key);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ExecSpReturnDs", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<System.Data.DataSet> ExecSpReturnDsAsync(string Sp, string Key, object[] Params);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDsFromSp", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<System.Data.DataSet> GetDsFromSpAsync(string Sp, string Key, string[] Params);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDsFromSp2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<System.Data.DataSet> GetDsFromSp2Async(string Sp, string Key, string[] Params);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetEmpresa", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<System.Data.DataSet> GetEmpresaAsync(string Empresa, string Key);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetUsuariosByEmpresa", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<System.Data.DataSet> GetUsuariosByEmpresaAsync(int IdUsuario, int Externos, int IdEmpresa, byte Agrupar, byte Admin, string Key);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetStatusUsuario", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<System.Data.DataSet> GetStatusUsuarioAsync(string IdUsuario, string Key);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDatosUsuario", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<System.Data.DataSet> GetDatosUsuarioAsync(string CodigoUsuario, int IdEmpresa, string Key);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ExecSp", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<int> ExecSpAsync(string Sp, string Key, string[] Params);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ExecSp2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<int> ExecSp2Async(string Sp, string Key, string[] Params);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ConvertImage", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ConvertImageResponse> ConvertImageAsync(ConvertImageRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/PutArchivoRecibido", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<PutArchivoRecibidoResponse> PutArchivoRecibidoAsync(PutArchivoRecibidoRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetArchivoRecibido", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetArchivoRecibidoResponse> GetArchivoRecibidoAsync(GetArchivoRecibidoRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DelArchivoRecibido", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task DelArchivoRecibidoAsync(string Key, string QuePrograma, int Id);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AbrirSQLConsultas", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<System.Data.DataSet> AbrirSQLConsultasAsync(string Sql, short User, string Key);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/RJ45", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<string> RJ45Async(string Par1, string Par2, string Par3);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ConvertImage", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class ConvertImageRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] bytInFile;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int intToFormat;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string FileName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string Tabla;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public int Id;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ConvertImageResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class ConvertImageResponse
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="PutArchivoRecibido", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class PutArchivoRecibidoRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string Key;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string NombreArchivo;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] Archivo;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string QuePrograma;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public int Id;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="PutArchivoRecibidoResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class PutArchivoRecibidoResponse
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetArchivoRecibido", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetArchivoRecibidoRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string Key;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string NombreArchivo;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string QuePrograma;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public int Id;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetArchivoRecibidoResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetArchivoRecibidoResponse
    {
    }
}
