namespace Quantum.Data.Executor.Services
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class wsNegocio
    {
        
        private int idField;
        
        private int idEmpresaField;
        
        private int idTipoHnField;
        
        private int idTipoPedidoField;
        
        private int idContactoField;
        
        private int idCotizacionField;
        
        private int idUsuarioRemotoField;
        
        private int idBodegaRemotaField;
        
        private int idBodegaField;
        
        private int idSedeField;
        
        private string nombresField;
        
        private int idProspectoField;
        
        private string nitField;
        
        private System.Nullable<int> idUsuarioField;
        
        private System.DateTime fechaField;
        
        private System.DateTime fechaCreacionField;
        
        private System.Nullable<byte> validezField;
        
        private decimal valorTotalField;
        
        private bool anuladoField;
        
        private string notasField;
        
        private int idDetalleCampField;
        
        private System.DateTime vencimientoField;
        
        private bool procesadaField;
        
        private int documentoField;
        
        private short tipoNegocioField;
        
        private decimal cuotaInicialField;
        
        private float tasaField;
        
        private decimal cuotaMensualField;
        
        private decimal otrosField;
        
        private string detalleOtrosField;
        
        private decimal valorCreditoField;
        
        private System.Nullable<int> plazoField;
        
        private System.Nullable<int> idNegocioField;
        
        private int idEjecucionField;
        
        private string retomaField;
        
        private System.Nullable<decimal> valorRetomaField;
        
        private string usuarioField;
        
        private int idClienteField;
        
        private int idFormaPagoField;
        
        private decimal subtotalField;
        
        private decimal descuentoField;
        
        private decimal ivaField;
        
        private decimal iva2Field;
        
        private decimal totalField;
        
        private System.DateTime promesaEntregaField;

        private wsDetalleNegocio[] detalleField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int Id
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int IdEmpresa
        {
            get
            {
                return this.idEmpresaField;
            }
            set
            {
                this.idEmpresaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int IdTipoHn
        {
            get
            {
                return this.idTipoHnField;
            }
            set
            {
                this.idTipoHnField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int IdTipoPedido
        {
            get
            {
                return this.idTipoPedidoField;
            }
            set
            {
                this.idTipoPedidoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public int IdContacto
        {
            get
            {
                return this.idContactoField;
            }
            set
            {
                this.idContactoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public int IdCotizacion
        {
            get
            {
                return this.idCotizacionField;
            }
            set
            {
                this.idCotizacionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public int IdUsuarioRemoto
        {
            get
            {
                return this.idUsuarioRemotoField;
            }
            set
            {
                this.idUsuarioRemotoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public int IdBodegaRemota
        {
            get
            {
                return this.idBodegaRemotaField;
            }
            set
            {
                this.idBodegaRemotaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public int IdBodega
        {
            get
            {
                return this.idBodegaField;
            }
            set
            {
                this.idBodegaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public int IdSede
        {
            get
            {
                return this.idSedeField;
            }
            set
            {
                this.idSedeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string Nombres
        {
            get
            {
                return this.nombresField;
            }
            set
            {
                this.nombresField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public int IdProspecto
        {
            get
            {
                return this.idProspectoField;
            }
            set
            {
                this.idProspectoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string Nit
        {
            get
            {
                return this.nitField;
            }
            set
            {
                this.nitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public System.Nullable<int> IdUsuario
        {
            get
            {
                return this.idUsuarioField;
            }
            set
            {
                this.idUsuarioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public System.DateTime Fecha
        {
            get
            {
                return this.fechaField;
            }
            set
            {
                this.fechaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public System.DateTime FechaCreacion
        {
            get
            {
                return this.fechaCreacionField;
            }
            set
            {
                this.fechaCreacionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=16)]
        public System.Nullable<byte> Validez
        {
            get
            {
                return this.validezField;
            }
            set
            {
                this.validezField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public decimal ValorTotal
        {
            get
            {
                return this.valorTotalField;
            }
            set
            {
                this.valorTotalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public bool Anulado
        {
            get
            {
                return this.anuladoField;
            }
            set
            {
                this.anuladoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public string Notas
        {
            get
            {
                return this.notasField;
            }
            set
            {
                this.notasField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public int IdDetalleCamp
        {
            get
            {
                return this.idDetalleCampField;
            }
            set
            {
                this.idDetalleCampField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public System.DateTime Vencimiento
        {
            get
            {
                return this.vencimientoField;
            }
            set
            {
                this.vencimientoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public bool Procesada
        {
            get
            {
                return this.procesadaField;
            }
            set
            {
                this.procesadaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public int Documento
        {
            get
            {
                return this.documentoField;
            }
            set
            {
                this.documentoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public short TipoNegocio
        {
            get
            {
                return this.tipoNegocioField;
            }
            set
            {
                this.tipoNegocioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public decimal CuotaInicial
        {
            get
            {
                return this.cuotaInicialField;
            }
            set
            {
                this.cuotaInicialField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public float Tasa
        {
            get
            {
                return this.tasaField;
            }
            set
            {
                this.tasaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public decimal CuotaMensual
        {
            get
            {
                return this.cuotaMensualField;
            }
            set
            {
                this.cuotaMensualField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public decimal Otros
        {
            get
            {
                return this.otrosField;
            }
            set
            {
                this.otrosField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=29)]
        public string DetalleOtros
        {
            get
            {
                return this.detalleOtrosField;
            }
            set
            {
                this.detalleOtrosField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=30)]
        public decimal ValorCredito
        {
            get
            {
                return this.valorCreditoField;
            }
            set
            {
                this.valorCreditoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=31)]
        public System.Nullable<int> Plazo
        {
            get
            {
                return this.plazoField;
            }
            set
            {
                this.plazoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=32)]
        public System.Nullable<int> IdNegocio
        {
            get
            {
                return this.idNegocioField;
            }
            set
            {
                this.idNegocioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=33)]
        public int IdEjecucion
        {
            get
            {
                return this.idEjecucionField;
            }
            set
            {
                this.idEjecucionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=34)]
        public string Retoma
        {
            get
            {
                return this.retomaField;
            }
            set
            {
                this.retomaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=35)]
        public System.Nullable<decimal> ValorRetoma
        {
            get
            {
                return this.valorRetomaField;
            }
            set
            {
                this.valorRetomaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=36)]
        public string Usuario
        {
            get
            {
                return this.usuarioField;
            }
            set
            {
                this.usuarioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=37)]
        public int IdCliente
        {
            get
            {
                return this.idClienteField;
            }
            set
            {
                this.idClienteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=38)]
        public int IdFormaPago
        {
            get
            {
                return this.idFormaPagoField;
            }
            set
            {
                this.idFormaPagoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=39)]
        public decimal Subtotal
        {
            get
            {
                return this.subtotalField;
            }
            set
            {
                this.subtotalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=40)]
        public decimal Descuento
        {
            get
            {
                return this.descuentoField;
            }
            set
            {
                this.descuentoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=41)]
        public decimal Iva
        {
            get
            {
                return this.ivaField;
            }
            set
            {
                this.ivaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=42)]
        public decimal Iva2
        {
            get
            {
                return this.iva2Field;
            }
            set
            {
                this.iva2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=43)]
        public decimal Total
        {
            get
            {
                return this.totalField;
            }
            set
            {
                this.totalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=44)]
        public System.DateTime PromesaEntrega
        {
            get
            {
                return this.promesaEntregaField;
            }
            set
            {
                this.promesaEntregaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=45)]
        public wsDetalleNegocio[] Detalle
        {
            get
            {
                return this.detalleField;
            }
            set
            {
                this.detalleField = value;
            }
        }
    }
}
