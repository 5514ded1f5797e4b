namespace etf {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.1432")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="expidetufactura_recibe_wsdlBinding", Namespace="urn:expidetufactura_recibe_wsdl")]
    public class expidetufactura_recibe_wsdl : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback recibeOperationCompleted;
        
        /// <remarks/>
        public event recibeCompletedEventHandler recibeCompleted;
        
        /// <remarks/>
        public expidetufactura_recibe_wsdl() {
            bool useDefaultCredentialsSetExplicitly = false;
            try {
                string urlSetting = System.Configuration.ConfigurationManager.AppSettings["etf.expidetufactura_recibe_wsdl"];
                if ((urlSetting != null)) {
                    this.Url = urlSetting;
                }
                else {
                    this.Url = "https://www.expidetufactura.com.mx:443/cfdi/webservice/servidorAmbPruebas.php";
                }
                useDefaultCredentialsSetExplicitly = true;
            }
            finally {
                if ((useDefaultCredentialsSetExplicitly == false)) {
                    this.Dispose(true);
                }
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethod("urn:expidetufactura_recibe_wsdl#recibe", RequestNamespace="urn:expidetufactura_recibe_wsdl", ResponseNamespace="urn:expidetufactura_recibe_wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("codigo")]
        public string recibe([System.Xml.Serialization.SoapElementAttribute(DataType="base64Binary")] byte[] CFD, ref string timbre) {
            object[] results = null;
            results = this.Invoke("recibe", new object[] {
                        CFD});
            timbre = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult Beginrecibe(byte[] CFD, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("recibe", new object[] {
                        CFD}, callback, asyncState);
        }
        
        /// <remarks/>
        public string Endrecibe(System.IAsyncResult asyncResult, ref string timbre) {
            object[] results = null;
            results = this.EndInvoke(asyncResult);
            timbre = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void recibeAsync(byte[] CFD, object userState) {
            if ((this.recibeOperationCompleted == null)) {
                this.recibeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnrecibeOperationCompleted);
            }
            this.InvokeAsync("recibe", new object[] {
                        CFD}, this.recibeOperationCompleted, userState);
        }
        
        /// <remarks/>
        public void recibeAsync(byte[] CFD) {
            this.recibeAsync(CFD, null);
        }
        
        private void OnrecibeOperationCompleted(object arg) {
            if ((this.recibeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.recibeCompleted(this, new recibeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.1432")]
    public delegate void recibeCompletedEventHandler(object sender, recibeCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.1432")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class recibeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal recibeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string timbre {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
    }
}
