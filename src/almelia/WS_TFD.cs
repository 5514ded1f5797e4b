namespace almelia {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Web.Services.Description;
    using System.ComponentModel;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.1432")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="WS_TFDSoap", Namespace="https://www.almelia.mx/WS-TFD")]
    public class WS_TFD : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback TimbrarCFDOperationCompleted;
        
        private System.Threading.SendOrPostCallback CancelarCFDIOperationCompleted;
        
        private System.Threading.SendOrPostCallback TimbrarCFDPruebaOperationCompleted;
        
        private System.Threading.SendOrPostCallback CambiarPasswordOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsultarComplementoTimbreOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsultarTimbrePorReferenciaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsultarEstadoComprobanteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsultarCreditosOperationCompleted;

        private TimbrarCFDCompletedEventHandler timbrarCFDCompletedHandler;
        private CancelarCFDICompletedEventHandler cancelarCFDICompletedHandler;
        private TimbrarCFDPruebaCompletedEventHandler timbrarCFDPruebaCompletedHandler;
        private CambiarPasswordCompletedEventHandler cambiarPasswordCompletedHandler;
        private ConsultarComplementoTimbreCompletedEventHandler consultarComplementoTimbreCompletedHandler;
        private ConsultarTimbrePorReferenciaCompletedEventHandler consultarTimbrePorReferenciaCompletedHandler;
        private ConsultarEstadoComprobanteCompletedEventHandler consultarEstadoComprobanteCompletedHandler;
        private ConsultarCreditosCompletedEventHandler consultarCreditosCompletedHandler;

        /// <remarks/>
        public event TimbrarCFDCompletedEventHandler TimbrarCFDCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                timbrarCFDCompletedHandler = ((TimbrarCFDCompletedEventHandler)(System.Delegate.Combine(timbrarCFDCompletedHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                timbrarCFDCompletedHandler = ((TimbrarCFDCompletedEventHandler)(System.Delegate.Remove(timbrarCFDCompletedHandler, value)));
            }
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected void raise_TimbrarCFDCompleted(object sender, TimbrarCFDCompletedEventArgs e) {
            TimbrarCFDCompletedEventHandler handler = timbrarCFDCompletedHandler;
            if ((handler != null)) {
                handler(sender, e);
            }
        }

        /// <remarks/>
        public event CancelarCFDICompletedEventHandler CancelarCFDICompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                cancelarCFDICompletedHandler = ((CancelarCFDICompletedEventHandler)(System.Delegate.Combine(cancelarCFDICompletedHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                cancelarCFDICompletedHandler = ((CancelarCFDICompletedEventHandler)(System.Delegate.Remove(cancelarCFDICompletedHandler, value)));
            }
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected void raise_CancelarCFDICompleted(object sender, CancelarCFDICompletedEventArgs e) {
            CancelarCFDICompletedEventHandler handler = cancelarCFDICompletedHandler;
            if ((handler != null)) {
                handler(sender, e);
            }
        }

        /// <remarks/>
        public event TimbrarCFDPruebaCompletedEventHandler TimbrarCFDPruebaCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                timbrarCFDPruebaCompletedHandler = ((TimbrarCFDPruebaCompletedEventHandler)(System.Delegate.Combine(timbrarCFDPruebaCompletedHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                timbrarCFDPruebaCompletedHandler = ((TimbrarCFDPruebaCompletedEventHandler)(System.Delegate.Remove(timbrarCFDPruebaCompletedHandler, value)));
            }
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected void raise_TimbrarCFDPruebaCompleted(object sender, TimbrarCFDPruebaCompletedEventArgs e) {
            TimbrarCFDPruebaCompletedEventHandler handler = timbrarCFDPruebaCompletedHandler;
            if ((handler != null)) {
                handler(sender, e);
            }
        }

        /// <remarks/>
        public event CambiarPasswordCompletedEventHandler CambiarPasswordCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                cambiarPasswordCompletedHandler = ((CambiarPasswordCompletedEventHandler)(System.Delegate.Combine(cambiarPasswordCompletedHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                cambiarPasswordCompletedHandler = ((CambiarPasswordCompletedEventHandler)(System.Delegate.Remove(cambiarPasswordCompletedHandler, value)));
            }
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected void raise_CambiarPasswordCompleted(object sender, CambiarPasswordCompletedEventArgs e) {
            CambiarPasswordCompletedEventHandler handler = cambiarPasswordCompletedHandler;
            if ((handler != null)) {
                handler(sender, e);
            }
        }

        /// <remarks/>
        public event ConsultarComplementoTimbreCompletedEventHandler ConsultarComplementoTimbreCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                consultarComplementoTimbreCompletedHandler = ((ConsultarComplementoTimbreCompletedEventHandler)(System.Delegate.Combine(consultarComplementoTimbreCompletedHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                consultarComplementoTimbreCompletedHandler = ((ConsultarComplementoTimbreCompletedEventHandler)(System.Delegate.Remove(consultarComplementoTimbreCompletedHandler, value)));
            }
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected void raise_ConsultarComplementoTimbreCompleted(object sender, ConsultarComplementoTimbreCompletedEventArgs e) {
            ConsultarComplementoTimbreCompletedEventHandler handler = consultarComplementoTimbreCompletedHandler;
            if ((handler != null)) {
                handler(sender, e);
            }
        }

        /// <remarks/>
        public event ConsultarTimbrePorReferenciaCompletedEventHandler ConsultarTimbrePorReferenciaCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                consultarTimbrePorReferenciaCompletedHandler = ((ConsultarTimbrePorReferenciaCompletedEventHandler)(System.Delegate.Combine(consultarTimbrePorReferenciaCompletedHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                consultarTimbrePorReferenciaCompletedHandler = ((ConsultarTimbrePorReferenciaCompletedEventHandler)(System.Delegate.Remove(consultarTimbrePorReferenciaCompletedHandler, value)));
            }
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected void raise_ConsultarTimbrePorReferenciaCompleted(object sender, ConsultarTimbrePorReferenciaCompletedEventArgs e) {
            ConsultarTimbrePorReferenciaCompletedEventHandler handler = consultarTimbrePorReferenciaCompletedHandler;
            if ((handler != null)) {
                handler(sender, e);
            }
        }

        /// <remarks/>
        public event ConsultarEstadoComprobanteCompletedEventHandler ConsultarEstadoComprobanteCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                consultarEstadoComprobanteCompletedHandler = ((ConsultarEstadoComprobanteCompletedEventHandler)(System.Delegate.Combine(consultarEstadoComprobanteCompletedHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                consultarEstadoComprobanteCompletedHandler = ((ConsultarEstadoComprobanteCompletedEventHandler)(System.Delegate.Remove(consultarEstadoComprobanteCompletedHandler, value)));
            }
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected void raise_ConsultarEstadoComprobanteCompleted(object sender, ConsultarEstadoComprobanteCompletedEventArgs e) {
            ConsultarEstadoComprobanteCompletedEventHandler handler = consultarEstadoComprobanteCompletedHandler;
            if ((handler != null)) {
                handler(sender, e);
            }
        }

        /// <remarks/>
        public event ConsultarCreditosCompletedEventHandler ConsultarCreditosCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                consultarCreditosCompletedHandler = ((ConsultarCreditosCompletedEventHandler)(System.Delegate.Combine(consultarCreditosCompletedHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                consultarCreditosCompletedHandler = ((ConsultarCreditosCompletedEventHandler)(System.Delegate.Remove(consultarCreditosCompletedHandler, value)));
            }
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected void raise_ConsultarCreditosCompleted(object sender, ConsultarCreditosCompletedEventArgs e) {
            ConsultarCreditosCompletedEventHandler handler = consultarCreditosCompletedHandler;
            if ((handler != null)) {
                handler(sender, e);
            }
        }
        
        public WS_TFD() {
            bool useDefaultCredentialsSetExplicitly = false;
            try {
                string urlSetting = System.Configuration.ConfigurationManager.AppSettings["almelia.WS_TFD"];
                if ((urlSetting != null)) {
                    this.Url = urlSetting;
                }
                else {
                    this.Url = "https://www.almelia.mx/WS-TFD/WS-TFD.asmx";
                }
                useDefaultCredentialsSetExplicitly = true;
            }
            finally {
                if ((useDefaultCredentialsSetExplicitly == false)) {
                    Dispose(true);
                }
            }
        }
        
        /// <remarks/>
        [SoapDocumentMethod("https://www.almelia.mx/WS-TFD/TimbrarCFD", RequestNamespace="https://www.almelia.mx/WS-TFD", ResponseNamespace="https://www.almelia.mx/WS-TFD", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string[] TimbrarCFD(string usuario, string password, string cadenaXML, string referencia) {
            object[] results = null;
            results = this.Invoke("TimbrarCFD", new object[] {
                        usuario,
                        password,
                        cadenaXML,
                        referencia});
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginTimbrarCFD(string usuario, string password, string cadenaXML, string referencia, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("TimbrarCFD", new object[] {
                        usuario,
                        password,
                        cadenaXML,
                        referencia}, callback, asyncState);
        }
        
        /// <remarks/>
        public string[] EndTimbrarCFD(System.IAsyncResult asyncResult) {
            object[] results = null;
            results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public void TimbrarCFDAsync(string usuario, string password, string cadenaXML, string referencia, object userState) {
            if ((this.TimbrarCFDOperationCompleted == null)) {
                this.TimbrarCFDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTimbrarCFDOperationCompleted);
            }
            this.InvokeAsync("TimbrarCFD", new object[] {
                        usuario,
                        password,
                        cadenaXML,
                        referencia}, this.TimbrarCFDOperationCompleted, userState);
        }
        
        /// <remarks/>
        public void TimbrarCFDAsync(string usuario, string password, string cadenaXML, string referencia) {
            this.TimbrarCFDAsync(usuario, password, cadenaXML, referencia, null);
        }
        
        private void OnTimbrarCFDOperationCompleted(object arg) {
            InvokeCompletedEventArgs invokeArgs = null;
            invokeArgs = ((InvokeCompletedEventArgs)(arg));
            this.raise_TimbrarCFDCompleted(this, new TimbrarCFDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }

        /// <remarks/>
        [SoapDocumentMethod("https://www.almelia.mx/WS-TFD/CancelarCFDI", RequestNamespace="https://www.almelia.mx/WS-TFD", ResponseNamespace="https://www.almelia.mx/WS-TFD", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string[] CancelarCFDI(string usuario, string password, string RFCEmisor, string[] listaCFDI, string certificadoPKCS12_Base64, string passwordPKCS12) {
            object[] results = null;
            results = this.Invoke("CancelarCFDI", new object[] {
                        usuario,
                        password,
                        RFCEmisor,
                        listaCFDI,
                        certificadoPKCS12_Base64,
                        passwordPKCS12});
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCancelarCFDI(string usuario, string password, string RFCEmisor, string[] listaCFDI, string certificadoPKCS12_Base64, string passwordPKCS12, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CancelarCFDI", new object[] {
                        usuario,
                        password,
                        RFCEmisor,
                        listaCFDI,
                        certificadoPKCS12_Base64,
                        passwordPKCS12}, callback, asyncState);
        }
        
        /// <remarks/>
        public string[] EndCancelarCFDI(System.IAsyncResult asyncResult) {
            object[] results = null;
            results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public void CancelarCFDIAsync(string usuario, string password, string RFCEmisor, string[] listaCFDI, string certificadoPKCS12_Base64, string passwordPKCS12, object userState) {
            if ((this.CancelarCFDIOperationCompleted == null)) {
                this.CancelarCFDIOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCancelarCFDIOperationCompleted);
            }
            this.InvokeAsync("CancelarCFDI", new object[] {
                        usuario,
                        password,
                        RFCEmisor,
                        listaCFDI,
                        certificadoPKCS12_Base64,
                        passwordPKCS12}, this.CancelarCFDIOperationCompleted, userState);
        }
        
        /// <remarks/>
        public void CancelarCFDIAsync(string usuario, string password, string RFCEmisor, string[] listaCFDI, string certificadoPKCS12_Base64, string passwordPKCS12) {
            this.CancelarCFDIAsync(usuario, password, RFCEmisor, listaCFDI, certificadoPKCS12_Base64, passwordPKCS12, null);
        }
        
        private void OnCancelarCFDIOperationCompleted(object arg) {
            InvokeCompletedEventArgs invokeArgs = null;
            invokeArgs = ((InvokeCompletedEventArgs)(arg));
            this.raise_CancelarCFDICompleted(this, new CancelarCFDICompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }

        /// <remarks/>
        [SoapDocumentMethod("https://www.almelia.mx/WS-TFD/TimbrarCFDPrueba", RequestNamespace="https://www.almelia.mx/WS-TFD", ResponseNamespace="https://www.almelia.mx/WS-TFD", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string[] TimbrarCFDPrueba(string usuario, string password, string cadena) {
            object[] results = null;
            results = this.Invoke("TimbrarCFDPrueba", new object[] {
                        usuario,
                        password,
                        cadena});
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginTimbrarCFDPrueba(string usuario, string password, string cadena, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("TimbrarCFDPrueba", new object[] {
                        usuario,
                        password,
                        cadena}, callback, asyncState);
        }
        
        /// <remarks/>
        public string[] EndTimbrarCFDPrueba(System.IAsyncResult asyncResult) {
            object[] results = null;
            results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public void TimbrarCFDPruebaAsync(string usuario, string password, string cadena, object userState) {
            if ((this.TimbrarCFDPruebaOperationCompleted == null)) {
                this.TimbrarCFDPruebaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTimbrarCFDPruebaOperationCompleted);
            }
            this.InvokeAsync("TimbrarCFDPrueba", new object[] {
                        usuario,
                        password,
                        cadena}, this.TimbrarCFDPruebaOperationCompleted, userState);
        }
        
        /// <remarks/>
        public void TimbrarCFDPruebaAsync(string usuario, string password, string cadena) {
            this.TimbrarCFDPruebaAsync(usuario, password, cadena, null);
        }
        
        private void OnTimbrarCFDPruebaOperationCompleted(object arg) {
            InvokeCompletedEventArgs invokeArgs = null;
            invokeArgs = ((InvokeCompletedEventArgs)(arg));
            this.raise_TimbrarCFDPruebaCompleted(this, new TimbrarCFDPruebaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }

        /// <remarks/>
        [SoapDocumentMethod("https://www.almelia.mx/WS-TFD/CambiarPassword", RequestNamespace="https://www.almelia.mx/WS-TFD", ResponseNamespace="https://www.almelia.mx/WS-TFD", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string[] CambiarPassword(string Usuario, string passwordActual, string passwordNuevo) {
            object[] results = null;
            results = this.Invoke("CambiarPassword", new object[] {
                        Usuario,
                        passwordActual,
                        passwordNuevo});
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCambiarPassword(string Usuario, string passwordActual, string passwordNuevo, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CambiarPassword", new object[] {
                        Usuario,
                        passwordActual,
                        passwordNuevo}, callback, asyncState);
        }
        
        /// <remarks/>
        public string[] EndCambiarPassword(System.IAsyncResult asyncResult) {
            object[] results = null;
            results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public void CambiarPasswordAsync(string Usuario, string passwordActual, string passwordNuevo, object userState) {
            if ((this.CambiarPasswordOperationCompleted == null)) {
                this.CambiarPasswordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCambiarPasswordOperationCompleted);
            }
            this.InvokeAsync("CambiarPassword", new object[] {
                        Usuario,
                        passwordActual,
                        passwordNuevo}, this.CambiarPasswordOperationCompleted, userState);
        }
        
        /// <remarks/>
        public void CambiarPasswordAsync(string Usuario, string passwordActual, string passwordNuevo) {
            this.CambiarPasswordAsync(Usuario, passwordActual, passwordNuevo, null);
        }
        
        private void OnCambiarPasswordOperationCompleted(object arg) {
            InvokeCompletedEventArgs invokeArgs = null;
            invokeArgs = ((InvokeCompletedEventArgs)(arg));
            this.raise_CambiarPasswordCompleted(this, new CambiarPasswordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }

        /// <remarks/>
        [SoapDocumentMethod("https://www.almelia.mx/WS-TFD/ConsultarComplementoTimbre", RequestNamespace="https://www.almelia.mx/WS-TFD", ResponseNamespace="https://www.almelia.mx/WS-TFD", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string[] ConsultarComplementoTimbre(string Usuario, string Password, string UUID) {
            object[] results = null;
            results = this.Invoke("ConsultarComplementoTimbre", new object[] {
                        Usuario,
                        Password,
                        UUID});
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginConsultarComplementoTimbre(string Usuario, string Password, string UUID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ConsultarComplementoTimbre", new object[] {
                        Usuario,
                        Password,
                        UUID}, callback, asyncState);
        }
        
        /// <remarks/>
        public string[] EndConsultarComplementoTimbre(System.IAsyncResult asyncResult) {
            object[] results = null;
            results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public void ConsultarComplementoTimbreAsync(string Usuario, string Password, string UUID, object userState) {
            if ((this.ConsultarComplementoTimbreOperationCompleted == null)) {
                this.ConsultarComplementoTimbreOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsultarComplementoTimbreOperationCompleted);
            }
            this.InvokeAsync("ConsultarComplementoTimbre", new object[] {
                        Usuario,
                        Password,
                        UUID}, this.ConsultarComplementoTimbreOperationCompleted, userState);
        }
        
        /// <remarks/>
        public void ConsultarComplementoTimbreAsync(string Usuario, string Password, string UUID) {
            this.ConsultarComplementoTimbreAsync(Usuario, Password, UUID, null);
        }
        
        private void OnConsultarComplementoTimbreOperationCompleted(object arg) {
            InvokeCompletedEventArgs invokeArgs = null;
            invokeArgs = ((InvokeCompletedEventArgs)(arg));
            this.raise_ConsultarComplementoTimbreCompleted(this, new ConsultarComplementoTimbreCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }

        /// <remarks/>
        [SoapDocumentMethod("https://www.almelia.mx/WS-TFD/ConsultarTimbrePorReferencia", RequestNamespace="https://www.almelia.mx/WS-TFD", ResponseNamespace="https://www.almelia.mx/WS-TFD", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string[] ConsultarTimbrePorReferencia(string Usuario, string Password, string RFCEmisor, string Referencia) {
            object[] results = null;
            results = this.Invoke("ConsultarTimbrePorReferencia", new object[] {
                        Usuario,
                        Password,
                        RFCEmisor,
                        Referencia});
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginConsultarTimbrePorReferencia(string Usuario, string Password, string RFCEmisor, string Referencia, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ConsultarTimbrePorReferencia", new object[] {
                        Usuario,
                        Password,
                        RFCEmisor,
                        Referencia}, callback, asyncState);
        }
        
        /// <remarks/>
        public string[] EndConsultarTimbrePorReferencia(System.IAsyncResult asyncResult) {
            object[] results = null;
            results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public void ConsultarTimbrePorReferenciaAsync(string Usuario, string Password, string RFCEmisor, string Referencia, object userState) {
            if ((this.ConsultarTimbrePorReferenciaOperationCompleted == null)) {
                this.ConsultarTimbrePorReferenciaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsultarTimbrePorReferenciaOperationCompleted);
            }
            this.InvokeAsync("ConsultarTimbrePorReferencia", new object[] {
                        Usuario,
                        Password,
                        RFCEmisor,
                        Referencia}, this.ConsultarTimbrePorReferenciaOperationCompleted, userState);
        }
        
        /// <remarks/>
        public void ConsultarTimbrePorReferenciaAsync(string Usuario, string Password, string RFCEmisor, string Referencia) {
            this.ConsultarTimbrePorReferenciaAsync(Usuario, Password, RFCEmisor, Referencia, null);
        }
        
        private void OnConsultarTimbrePorReferenciaOperationCompleted(object arg) {
            InvokeCompletedEventArgs invokeArgs = null;
            invokeArgs = ((InvokeCompletedEventArgs)(arg));
            this.raise_ConsultarTimbrePorReferenciaCompleted(this, new ConsultarTimbrePorReferenciaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }

        /// <remarks/>
        [SoapDocumentMethod("https://www.almelia.mx/WS-TFD/ConsultarEstadoComprobante", RequestNamespace="https://www.almelia.mx/WS-TFD", ResponseNamespace="https://www.almelia.mx/WS-TFD", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string[] ConsultarEstadoComprobante(string Usuario, string Password, string UUID) {
            object[] results = null;
            results = this.Invoke("ConsultarEstadoComprobante", new object[] {
                        Usuario,
                        Password,
                        UUID});
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginConsultarEstadoComprobante(string Usuario, string Password, string UUID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ConsultarEstadoComprobante", new object[] {
                        Usuario,
                        Password,
                        UUID}, callback, asyncState);
        }
        
        /// <remarks/>
        public string[] EndConsultarEstadoComprobante(System.IAsyncResult asyncResult) {
            object[] results = null;
            results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public void ConsultarEstadoComprobanteAsync(string Usuario, string Password, string UUID, object userState) {
            if ((this.ConsultarEstadoComprobanteOperationCompleted == null)) {
                this.ConsultarEstadoComprobanteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsultarEstadoComprobanteOperationCompleted);
            }
            this.InvokeAsync("ConsultarEstadoComprobante", new object[] {
                        Usuario,
                        Password,
                        UUID}, this.ConsultarEstadoComprobanteOperationCompleted, userState);
        }
        
        /// <remarks/>
        public void ConsultarEstadoComprobanteAsync(string Usuario, string Password, string UUID) {
            this.ConsultarEstadoComprobanteAsync(Usuario, Password, UUID, null);
        }
        
        private void OnConsultarEstadoComprobanteOperationCompleted(object arg) {
            InvokeCompletedEventArgs invokeArgs = null;
            invokeArgs = ((InvokeCompletedEventArgs)(arg));
            this.raise_ConsultarEstadoComprobanteCompleted(this, new ConsultarEstadoComprobanteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }

        /// <remarks/>
        [SoapDocumentMethod("https://www.almelia.mx/WS-TFD/ConsultarCreditos", RequestNamespace="https://www.almelia.mx/WS-TFD", ResponseNamespace="https://www.almelia.mx/WS-TFD", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string[] ConsultarCreditos(string Usuario, string Password) {
            object[] results = null;
            results = this.Invoke("ConsultarCreditos", new object[] {
                        Usuario,
                        Password});
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginConsultarCreditos(string Usuario, string Password, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ConsultarCreditos", new object[] {
                        Usuario,
                        Password}, callback, asyncState);
        }
        
        /// <remarks/>
        public string[] EndConsultarCreditos(System.IAsyncResult asyncResult) {
            object[] results = null;
            results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public void ConsultarCreditosAsync(string Usuario, string Password, object userState) {
            if ((this.ConsultarCreditosOperationCompleted == null)) {
                this.ConsultarCreditosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsultarCreditosOperationCompleted);
            }
            this.InvokeAsync("ConsultarCreditos", new object[] {
                        Usuario,
                        Password}, this.ConsultarCreditosOperationCompleted, userState);
        }
        
        /// <remarks/>
        public void ConsultarCreditosAsync(string Usuario, string Password) {
            this.ConsultarCreditosAsync(Usuario, Password, null);
        }
        
        private void OnConsultarCreditosOperationCompleted(object arg) {
            InvokeCompletedEventArgs invokeArgs = null;
            invokeArgs = ((InvokeCompletedEventArgs)(arg));
            this.raise_ConsultarCreditosCompleted(this, new ConsultarCreditosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.1432")]
    public delegate void TimbrarCFDCompletedEventHandler(object sender, TimbrarCFDCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.1432")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TimbrarCFDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal TimbrarCFDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.1432")]
    public delegate void CancelarCFDICompletedEventHandler(object sender, CancelarCFDICompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.1432")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CancelarCFDICompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CancelarCFDICompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.1432")]
    public delegate void TimbrarCFDPruebaCompletedEventHandler(object sender, TimbrarCFDPruebaCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.1432")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TimbrarCFDPruebaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal TimbrarCFDPruebaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.1432")]
    public delegate void CambiarPasswordCompletedEventHandler(object sender, CambiarPasswordCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.1432")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CambiarPasswordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CambiarPasswordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.1432")]
    public delegate void ConsultarComplementoTimbreCompletedEventHandler(object sender, ConsultarComplementoTimbreCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.1432")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ConsultarComplementoTimbreCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ConsultarComplementoTimbreCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.1432")]
    public delegate void ConsultarTimbrePorReferenciaCompletedEventHandler(object sender, ConsultarTimbrePorReferenciaCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.1432")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ConsultarTimbrePorReferenciaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ConsultarTimbrePorReferenciaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.1432")]
    public delegate void ConsultarEstadoComprobanteCompletedEventHandler(object sender, ConsultarEstadoComprobanteCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.1432")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ConsultarEstadoComprobanteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ConsultarEstadoComprobanteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.1432")]
    public delegate void ConsultarCreditosCompletedEventHandler(object sender, ConsultarCreditosCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.1432")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ConsultarCreditosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ConsultarCreditosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string[])(this.results[0]));
            }
        }
    }
}
