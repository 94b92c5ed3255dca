namespace GeometriaClient.ServizioWCF {
    using System.Runtime.Serialization;
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Misure", Namespace="http://schemas.datacontract.org/2004/07/GeometriaLib")]
    public partial class Misure : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double AreaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double PerimetroField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Area {
            get {
                return this.AreaField;
            }
            set {
                if ((this.AreaField.Equals(value) != true)) {
                    this.AreaField = value;
                    this.RaisePropertyChanged("Area");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Perimetro {
            get {
                return this.PerimetroField;
            }
            set {
                if ((this.PerimetroField.Equals(value) != true)) {
                    this.PerimetroField = value;
                    this.RaisePropertyChanged("Perimetro");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}


namespace GeometriaClient.ServizioWCF {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ServizioGeometriaClient : System.ServiceModel.ClientBase<GeometriaClient.ServizioWCF.IServizioGeometria>, GeometriaClient.ServizioWCF.IServizioGeometria {
        
        /// <remarks/>
        public ServizioGeometriaClient() {
        }
        
        public ServizioGeometriaClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ServizioGeometriaClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ServizioGeometriaClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ServizioGeometriaClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public GeometriaClient.ServizioWCF.Misure Triangolo(double lato1, double lato2, double lato3) {
            return base.Channel.Triangolo(lato1, lato2, lato3);
        }
        
        public System.Threading.Tasks.Task<GeometriaClient.ServizioWCF.Misure> TriangoloAsync(double lato1, double lato2, double lato3) {
            return base.Channel.TriangoloAsync(lato1, lato2, lato3);
        }
        
        public GeometriaClient.ServizioWCF.Misure Rettangolo(double @base, double altezza) {
            return base.Channel.Rettangolo(@base, altezza);
        }
        
        public System.Threading.Tasks.Task<GeometriaClient.ServizioWCF.Misure> RettangoloAsync(double @base, double altezza) {
            return base.Channel.RettangoloAsync(@base, altezza);
        }
        
        public GeometriaClient.ServizioWCF.Misure Esagono(double lato) {
            return base.Channel.Esagono(lato);
        }
        
        public System.Threading.Tasks.Task<GeometriaClient.ServizioWCF.Misure> EsagonoAsync(double lato) {
            return base.Channel.EsagonoAsync(lato);
        }
    }
}


namespace GeometriaClient.ServizioWCF {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ServizioWCF.IServizioGeometria")]
    public interface IServizioGeometria {
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServizioGeometria/Triangolo", ReplyAction="http://tempuri.org/IServizioGeometria/TriangoloResponse")]
        GeometriaClient.ServizioWCF.Misure Triangolo(double lato1, double lato2, double lato3);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServizioGeometria/Triangolo", ReplyAction="http://tempuri.org/IServizioGeometria/TriangoloResponse")]
        System.Threading.Tasks.Task<GeometriaClient.ServizioWCF.Misure> TriangoloAsync(double lato1, double lato2, double lato3);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServizioGeometria/Rettangolo", ReplyAction="http://tempuri.org/IServizioGeometria/RettangoloResponse")]
        GeometriaClient.ServizioWCF.Misure Rettangolo(double @base, double altezza);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServizioGeometria/Rettangolo", ReplyAction="http://tempuri.org/IServizioGeometria/RettangoloResponse")]
        System.Threading.Tasks.Task<GeometriaClient.ServizioWCF.Misure> RettangoloAsync(double @base, double altezza);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServizioGeometria/Esagono", ReplyAction="http://tempuri.org/IServizioGeometria/EsagonoResponse")]
        GeometriaClient.ServizioWCF.Misure Esagono(double lato);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServizioGeometria/Esagono", ReplyAction="http://tempuri.org/IServizioGeometria/EsagonoResponse")]
        System.Threading.Tasks.Task<GeometriaClient.ServizioWCF.Misure> EsagonoAsync(double lato);
    }
}
