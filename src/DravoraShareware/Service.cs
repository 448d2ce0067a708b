namespace NormeVo.DravoraShareware {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    public delegate void GetAdBlockCompletedEventHandler(object sender, GetAdBlockCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    public delegate void GetAdBlock_MultiCompletedEventHandler(object sender, GetAdBlock_MultiCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    public delegate void NormeVoCounterUpdateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    [WebServiceBindingAttribute(Name="SharewareSoap", Namespace="http://tempuri.org/")]
    public partial class Shareware : SoapHttpClientProtocol {

        /// <remarks/>
        public Shareware() {
            this.Url = System.Configuration.ConfigurationManager.AppSettings["NormeVo.DravoraShareware.Shareware"];
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://tempuri.org/GetAdBlock", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string GetAdBlock(string PassKey) {
            object[] results = this.Invoke("GetAdBlock", new object[] {
                        PassKey});
            return ((string)(results[0]));
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://tempuri.org/GetAdBlock_Multi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string[] GetAdBlock_Multi(int AdsToGet, string PassKey) {
            object[] results = this.Invoke("GetAdBlock_Multi", new object[] {
                        AdsToGet,
                        PassKey});
            return ((string[])(results[0]));
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://tempuri.org/NormeVoCounterUpdate", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public void NormeVoCounterUpdate(string ApplicationName, string ComponentName, string ComponentVersion, string ComputerName, string PassKey) {
            this.Invoke("NormeVoCounterUpdate", new object[] {
                        ApplicationName,
                        ComponentName,
                        ComponentVersion,
                        ComputerName,
                        PassKey});
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    public partial class GetAdBlockCompletedEventArgs : AsyncCompletedEventArgs {

        private object[] results;

        internal GetAdBlockCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    public partial class GetAdBlock_MultiCompletedEventArgs : AsyncCompletedEventArgs {

        private object[] results;

        internal GetAdBlock_MultiCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
