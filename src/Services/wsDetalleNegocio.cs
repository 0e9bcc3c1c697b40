namespace Quantum.Data.Executor.Services
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class wsDetalleNegocio
    {
        
        private int idField;
        
        private int idUsuarioField;
        
        private int idVarianteModeloField;
        
        private int cantidadField;
        
        private decimal valorUnitarioField;
        
        private decimal porcIvaField;
        
        private decimal porcIva2Field;
        
        private double porcDescuentoField;
        
        private decimal valorIvaField;
        
        private int planVentaField;
        
        private string vehiculoField;
        
        private decimal valorDescuentoField;
        
        private int idProspectoField;
        
        private decimal totalLineaField;
        
        private int idColorField;
        
        private string colorField;
        
        private string desPlanVentaField;
        
        private bool incluirField;
        
        private decimal subtotalField;

        private decimal valorCotizadoField;

        private System.Nullable<int> idLoteField;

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
        public int IdUsuario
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int IdVarianteModelo
        {
            get
            {
                return this.idVarianteModeloField;
            }
            set
            {
                this.idVarianteModeloField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int Cantidad
        {
            get
            {
                return this.cantidadField;
            }
            set
            {
                this.cantidadField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public decimal ValorUnitario
        {
            get
            {
                return this.valorUnitarioField;
            }
            set
            {
                this.valorUnitarioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public decimal PorcIva
        {
            get
            {
                return this.porcIvaField;
            }
            set
            {
                this.porcIvaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public decimal PorcIva2
        {
            get
            {
                return this.porcIva2Field;
            }
            set
            {
                this.porcIva2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public double PorcDescuento
        {
            get
            {
                return this.porcDescuentoField;
            }
            set
            {
                this.porcDescuentoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public decimal ValorIva
        {
            get
            {
                return this.valorIvaField;
            }
            set
            {
                this.valorIvaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public int PlanVenta
        {
            get
            {
                return this.planVentaField;
            }
            set
            {
                this.planVentaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string Vehiculo
        {
            get
            {
                return this.vehiculoField;
            }
            set
            {
                this.vehiculoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public decimal ValorDescuento
        {
            get
            {
                return this.valorDescuentoField;
            }
            set
            {
                this.valorDescuentoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public decimal TotalLinea
        {
            get
            {
                return this.totalLineaField;
            }
            set
            {
                this.totalLineaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public int IdColor
        {
            get
            {
                return this.idColorField;
            }
            set
            {
                this.idColorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public string Color
        {
            get
            {
                return this.colorField;
            }
            set
            {
                this.colorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public string DesPlanVenta
        {
            get
            {
                return this.desPlanVentaField;
            }
            set
            {
                this.desPlanVentaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public bool Incluir
        {
            get
            {
                return this.incluirField;
            }
            set
            {
                this.incluirField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public decimal ValorCotizado
        {
            get
            {
                return this.valorCotizadoField;
            }
            set
            {
                this.valorCotizadoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=20)]
        public System.Nullable<int> idLote
        {
            get
            {
                return this.idLoteField;
            }
            set
            {
                this.idLoteField = value;
            }
        }
    }
}
