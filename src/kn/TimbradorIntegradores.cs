namespace kn {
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
    [System.Web.Services.WebServiceBindingAttribute(Name="TimbradorIntegradoresSoap11Binding", Namespace="http://tempuri.org/")]
    public class TimbradorIntegradores : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public TimbradorIntegradores() {
            string urlSetting = System.Configuration.ConfigurationManager.AppSettings["kn.TimbradorIntegradores"];
            if ((urlSetting != null)) {
                this.Url = urlSetting;
            }
            else {
                this.Url = "https://test02.cfdinova.com.mx/axis2/services/TimbradorIntegradores";
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:get", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", IsNullable=true)]
        public string get([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cad, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tk, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string user, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pass, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cuenta) {
            object[] results = this.Invoke("get", new object[] {
                        cad,
                        tk,
                        user,
                        pass,
                        cuenta});
            return ((string)(results[0]));
        }
    }
}
