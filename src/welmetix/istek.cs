namespace nordelio.welmetix {
    using System.Data;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="istekSoap", Namespace="http://www.welmetix.com/etyonetim/istek.asmx")]
    public class istek : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback pbsOperationCompleted;
        
        private System.Threading.SendOrPostCallback pvaOperationCompleted;
        
        private System.Threading.SendOrPostCallback tagOperationCompleted;
        
        private System.Threading.SendOrPostCallback gOperationCompleted;
        
        private System.Threading.SendOrPostCallback sOperationCompleted;
        
        private System.Threading.SendOrPostCallback idkOperationCompleted;
        
        private System.Threading.SendOrPostCallback tidbsOperationCompleted;
        
        private System.Threading.SendOrPostCallback tbsOperationCompleted;
        
        private System.Threading.SendOrPostCallback kdkOperationCompleted;
        
        private System.Threading.SendOrPostCallback dubOperationCompleted;
        
        private System.Threading.SendOrPostCallback iaOperationCompleted;
        
        private System.Threading.SendOrPostCallback adsOperationCompleted;
        
        private System.Threading.SendOrPostCallback otsOperationCompleted;
        
        private System.Threading.SendOrPostCallback lbskkOperationCompleted;
        
        private System.Threading.SendOrPostCallback lbsbkOperationCompleted;
        
        private System.Threading.SendOrPostCallback lubsOperationCompleted;
        
        private System.Threading.SendOrPostCallback lebkkkOperationCompleted;
        
        private System.Threading.SendOrPostCallback mpbsOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public istek() {
            this.Url = global::nordelio.Properties.Settings.Default.nordelio_welmetix_istek;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public event pbsCompletedEventHandler pbsCompleted;
        
        /// <remarks/>
        public event pvaCompletedEventHandler pvaCompleted;
        
        /// <remarks/>
        public event tagCompletedEventHandler tagCompleted;
        
        /// <remarks/>
        public event gCompletedEventHandler gCompleted;
        
        /// <remarks/>
        public event sCompletedEventHandler sCompleted;
        
        /// <remarks/>
        public event idkCompletedEventHandler idkCompleted;
        
        /// <remarks/>
        public event tidbsCompletedEventHandler tidbsCompleted;
        
        /// <remarks/>
        public event tbsCompletedEventHandler tbsCompleted;
        
        /// <remarks/>
        public event kdkCompletedEventHandler kdkCompleted;
        
        /// <remarks/>
        public event dubCompletedEventHandler dubCompleted;
        
        /// <remarks/>
        public event iaCompletedEventHandler iaCompleted;
        
        /// <remarks/>
        public event adsCompletedEventHandler adsCompleted;
        
        /// <remarks/>
        public event otsCompletedEventHandler otsCompleted;
        
        /// <remarks/>
        public event lbskkCompletedEventHandler lbskkCompleted;
        
        /// <remarks/>
        public event lbsbkCompletedEventHandler lbsbkCompleted;
        
        /// <remarks/>
        public event lubsCompletedEventHandler lubsCompleted;
        
        /// <remarks/>
        public event lebkkkCompletedEventHandler lebkkkCompleted;
        
        /// <remarks/>
        public event mpbsCompletedEventHandler mpbsCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.welmetix.com/etyonetim/istek.asmx/pbs", RequestNamespace="http://www.welmetix.com/etyonetim/istek.asmx", ResponseNamespace="http://www.welmetix.com/etyonetim/istek.asmx", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet pbs(string gdi, string tm, string s1, string s2, string s3) {
            object[] results = this.Invoke("pbs", new object[] {
                        gdi,
                        tm,
                        s1,
                        s2,
                        s3});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void pbsAsync(string gdi, string tm, string s1, string s2, string s3) {
            this.pbsAsync(gdi, tm, s1, s2, s3, null);
        }
        
        /// <remarks/>
        public void pbsAsync(string gdi, string tm, string s1, string s2, string s3, object userState) {
            if ((this.pbsOperationCompleted == null)) {
                this.pbsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnpbsOperationCompleted);
            }
            this.InvokeAsync("pbs", new object[] {
                        gdi,
                        tm,
                        s1,
                        s2,
                        s3}, this.pbsOperationCompleted, userState);
        }
        
        private void OnpbsOperationCompleted(object arg) {
            if ((this.pbsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.pbsCompleted(this, new pbsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.welmetix.com/etyonetim/istek.asmx/pva", RequestNamespace="http://www.welmetix.com/etyonetim/istek.asmx", ResponseNamespace="http://www.welmetix.com/etyonetim/istek.asmx", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public short pva(string pv, string gdi, string tm, string s1, string s2, string s3) {
            object[] results = this.Invoke("pva", new object[] {
                        pv,
                        gdi,
                        tm,
                        s1,
                        s2,
                        s3});
            return ((short)(results[0]));
        }
        
        /// <remarks/>
        public void pvaAsync(string pv, string gdi, string tm, string s1, string s2, string s3) {
            this.pvaAsync(pv, gdi, tm, s1, s2, s3, null);
        }
        
        /// <remarks/>
        public void pvaAsync(string pv, string gdi, string tm, string s1, string s2, string s3, object userState) {
            if ((this.pvaOperationCompleted == null)) {
                this.pvaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnpvaOperationCompleted);
            }
            this.InvokeAsync("pva", new object[] {
                        pv,
                        gdi,
                        tm,
                        s1,
                        s2,
                        s3}, this.pvaOperationCompleted, userState);
        }
        
        private void OnpvaOperationCompleted(object arg) {
            if ((this.pvaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.pvaCompleted(this, new pvaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.welmetix.com/etyonetim/istek.asmx/tag", RequestNamespace="http://www.welmetix.com/etyonetim/istek.asmx", ResponseNamespace="http://www.welmetix.com/etyonetim/istek.asmx", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public short tag(short tas, string gdi, string tm, string s1, string s2, string s3) {
            object[] results = this.Invoke("tag", new object[] {
                        tas,
                        gdi,
                        tm,
                        s1,
                        s2,
                        s3});
            return ((short)(results[0]));
        }
        
        /// <remarks/>
        public void tagAsync(short tas, string gdi, string tm, string s1, string s2, string s3) {
            this.tagAsync(tas, gdi, tm, s1, s2, s3, null);
        }
        
        /// <remarks/>
        public void tagAsync(short tas, string gdi, string tm, string s1, string s2, string s3, object userState) {
            if ((this.tagOperationCompleted == null)) {
                this.tagOperationCompleted = new System.Threading.SendOrPostCallback(this.OntagOperationCompleted);
            }
            this.InvokeAsync("tag", new object[] {
                        tas,
                        gdi,
                        tm,
                        s1,
                        s2,
                        s3}, this.tagOperationCompleted, userState);
        }
        
        private void OntagOperationCompleted(object arg) {
            if ((this.tagCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.tagCompleted(this, new tagCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.welmetix.com/etyonetim/istek.asmx/g", RequestNamespace="http://www.welmetix.com/etyonetim/istek.asmx", ResponseNamespace="http://www.welmetix.com/etyonetim/istek.asmx", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet g(string gdi, string ii, string tm, string ta, short pv, string s1, string s2, string s3) {
            object[] results = this.Invoke("g", new object[] {
                        gdi,
                        ii,
                        tm,
                        ta,
                        pv,
                        s1,
                        s2,
                        s3});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void gAsync(string gdi, string ii, string tm, string ta, short pv, string s1, string s2, string s3) {
            this.gAsync(gdi, ii, tm, ta, pv, s1, s2, s3, null);
        }
        
        /// <remarks/>
        public void gAsync(string gdi, string ii, string tm, string ta, short pv, string s1, string s2, string s3, object userState) {
            if ((this.gOperationCompleted == null)) {
                this.gOperationCompleted = new System.Threading.SendOrPostCallback(this.OngOperationCompleted);
            }
            this.InvokeAsync("g", new object[] {
                        gdi,
                        ii,
                        tm,
                        ta,
                        pv,
                        s1,
                        s2,
                        s3}, this.gOperationCompleted, userState);
        }
        
        private void OngOperationCompleted(object arg) {
            if ((this.gCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.gCompleted(this, new gCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.welmetix.com/etyonetim/istek.asmx/s", RequestNamespace="http://www.welmetix.com/etyonetim/istek.asmx", ResponseNamespace="http://www.welmetix.com/etyonetim/istek.asmx", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.DateTime s(string gdi, string tm, string s1, string s2, string s3) {
            object[] results = this.Invoke("s", new object[] {
                        gdi,
                        tm,
                        s1,
                        s2,
                        s3});
            return ((System.DateTime)(results[0]));
        }
        
        /// <remarks/>
        public void sAsync(string gdi, string tm, string s1, string s2, string s3) {
            this.sAsync(gdi, tm, s1, s2, s3, null);
        }
        
        /// <remarks/>
        public void sAsync(string gdi, string tm, string s1, string s2, string s3, object userState) {
            if ((this.sOperationCompleted == null)) {
                this.sOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsOperationCompleted);
            }
            this.InvokeAsync("s", new object[] {
                        gdi,
                        tm,
                        s1,
                        s2,
                        s3}, this.sOperationCompleted, userState);
        }
        
        private void OnsOperationCompleted(object arg) {
            if ((this.sCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.sCompleted(this, new sCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.welmetix.com/etyonetim/istek.asmx/idk", RequestNamespace="http://www.welmetix.com/etyonetim/istek.asmx", ResponseNamespace="http://www.welmetix.com/etyonetim/istek.asmx", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public short idk(int dn, string gdi, string tm, string s1, string s2, string s3) {
            object[] results = this.Invoke("idk", new object[] {
                        dn,
                        gdi,
                        tm,
                        s1,
                        s2,
                        s3});
            return ((short)(results[0]));
        }
        
        /// <remarks/>
        public void idkAsync(int dn, string gdi, string tm, string s1, string s2, string s3) {
            this.idkAsync(dn, gdi, tm, s1, s2, s3, null);
        }
        
        /// <remarks/>
        public void idkAsync(int dn, string gdi, string tm, string s1, string s2, string s3, object userState) {
            if ((this.idkOperationCompleted == null)) {
                this.idkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnidkOperationCompleted);
            }
            this.InvokeAsync("idk", new object[] {
                        dn,
                        gdi,
                        tm,
                        s1,
                        s2,
                        s3}, this.idkOperationCompleted, userState);
        }
        
        private void OnidkOperationCompleted(object arg) {
            if ((this.idkCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.idkCompleted(this, new idkCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.welmetix.com/etyonetim/istek.asmx/tidbs", RequestNamespace="http://www.welmetix.com/etyonetim/istek.asmx", ResponseNamespace="http://www.welmetix.com/etyonetim/istek.asmx", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet tidbs(string gdi, string tm, string s1, string s2, string s3) {
            object[] results = this.Invoke("tidbs", new object[] {
                        gdi,
                        tm,
                        s1,
                        s2,
                        s3});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void tidbsAsync(string gdi, string tm, string s1, string s2, string s3) {
            this.tidbsAsync(gdi, tm, s1, s2, s3, null);
        }
        
        /// <remarks/>
        public void tidbsAsync(string gdi, string tm, string s1, string s2, string s3, object userState) {
            if ((this.tidbsOperationCompleted == null)) {
                this.tidbsOperationCompleted = new System.Threading.SendOrPostCallback(this.OntidbsOperationCompleted);
            }
            this.InvokeAsync("tidbs", new object[] {
                        gdi,
                        tm,
                        s1,
                        s2,
                        s3}, this.tidbsOperationCompleted, userState);
        }
        
        private void OntidbsOperationCompleted(object arg) {
            if ((this.tidbsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.tidbsCompleted(this, new tidbsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.welmetix.com/etyonetim/istek.asmx/tbs", RequestNamespace="http://www.welmetix.com/etyonetim/istek.asmx", ResponseNamespace="http://www.welmetix.com/etyonetim/istek.asmx", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet tbs(string gdi, string tm, string s1, string s2, string s3) {
            object[] results = this.Invoke("tbs", new object[] {
                        gdi,
                        tm,
                        s1,
                        s2,
                        s3});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void tbsAsync(string gdi, string tm, string s1, string s2, string s3) {
            this.tbsAsync(gdi, tm, s1, s2, s3, null);
        }
        
        /// <remarks/>
        public void tbsAsync(string gdi, string tm, string s1, string s2, string s3, object userState) {
            if ((this.tbsOperationCompleted == null)) {
                this.tbsOperationCompleted = new System.Threading.SendOrPostCallback(this.OntbsOperationCompleted);
            }
            this.InvokeAsync("tbs", new object[] {
                        gdi,
                        tm,
                        s1,
                        s2,
                        s3}, this.tbsOperationCompleted, userState);
        }
        
        private void OntbsOperationCompleted(object arg) {
            if ((this.tbsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.tbsCompleted(this, new tbsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.welmetix.com/etyonetim/istek.asmx/kdk", RequestNamespace="http://www.welmetix.com/etyonetim/istek.asmx", ResponseNamespace="http://www.welmetix.com/etyonetim/istek.asmx", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public short kdk([System.Xml.Serialization.XmlElementAttribute("s")] string s1, string gdi, string tm, [System.Xml.Serialization.XmlElementAttribute("s1")] string s11, string s2, string s3) {
            object[] results = this.Invoke("kdk", new object[] {
                        s1,
                        gdi,
                        tm,
                        s11,
                        s2,
                        s3});
            return ((short)(results[0]));
        }
        
        /// <remarks/>
        public void kdkAsync(string s1, string gdi, string tm, string s11, string s2, string s3) {
            this.kdkAsync(s1, gdi, tm, s11, s2, s3, null);
        }
        
        /// <remarks/>
        public void kdkAsync(string s1, string gdi, string tm, string s11, string s2, string s3, object userState) {
            if ((this.kdkOperationCompleted == null)) {
                this.kdkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnkdkOperationCompleted);
            }
            this.InvokeAsync("kdk", new object[] {
                        s1,
                        gdi,
                        tm,
                        s11,
                        s2,
                        s3}, this.kdkOperationCompleted, userState);
        }
        
        private void OnkdkOperationCompleted(object arg) {
            if ((this.kdkCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.kdkCompleted(this, new kdkCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.welmetix.com/etyonetim/istek.asmx/dub", RequestNamespace="http://www.welmetix.com/etyonetim/istek.asmx", ResponseNamespace="http://www.welmetix.com/etyonetim/istek.asmx", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string dub(int dn, string gdi, string tm, string s1, string s2, string s3) {
            object[] results = this.Invoke("dub", new object[] {
                        dn,
                        gdi,
                        tm,
                        s1,
                        s2,
                        s3});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void dubAsync(int dn, string gdi, string tm, string s1, string s2, string s3) {
            this.dubAsync(dn, gdi, tm, s1, s2, s3, null);
        }
        
        /// <remarks/>
        public void dubAsync(int dn, string gdi, string tm, string s1, string s2, string s3, object userState) {
            if ((this.dubOperationCompleted == null)) {
                this.dubOperationCompleted = new System.Threading.SendOrPostCallback(this.OndubOperationCompleted);
            }
            this.InvokeAsync("dub", new object[] {
                        dn,
                        gdi,
                        tm,
                        s1,
                        s2,
                        s3}, this.dubOperationCompleted, userState);
        }
        
        private void OndubOperationCompleted(object arg) {
            if ((this.dubCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.dubCompleted(this, new dubCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.welmetix.com/etyonetim/istek.asmx/ia", RequestNamespace="http://www.welmetix.com/etyonetim/istek.asmx", ResponseNamespace="http://www.welmetix.com/etyonetim/istek.asmx", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ia(string tm, string s3) {
            object[] results = this.Invoke("ia", new object[] {
                        tm,
                        s3});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void iaAsync(string tm, string s3) {
            this.iaAsync(tm, s3, null);
        }
        
        /// <remarks/>
        public void iaAsync(string tm, string s3, object userState) {
            if ((this.iaOperationCompleted == null)) {
                this.iaOperationCompleted = new System.Threading.SendOrPostCallback(this.OniaOperationCompleted);
            }
            this.InvokeAsync("ia", new object[] {
                        tm,
                        s3}, this.iaOperationCompleted, userState);
        }
        
        private void OniaOperationCompleted(object arg) {
            if ((this.iaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.iaCompleted(this, new iaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.welmetix.com/etyonetim/istek.asmx/ads", RequestNamespace="http://www.welmetix.com/etyonetim/istek.asmx", ResponseNamespace="http://www.welmetix.com/etyonetim/istek.asmx", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet ads(string gdi, string s1, string s2, string ot) {
            object[] results = this.Invoke("ads", new object[] {
                        gdi,
                        s1,
                        s2,
                        ot});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void adsAsync(string gdi, string s1, string s2, string ot) {
            this.adsAsync(gdi, s1, s2, ot, null);
        }
        
        /// <remarks/>
        public void adsAsync(string gdi, string s1, string s2, string ot, object userState) {
            if ((this.adsOperationCompleted == null)) {
                this.adsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnadsOperationCompleted);
            }
            this.InvokeAsync("ads", new object[] {
                        gdi,
                        s1,
                        s2,
                        ot}, this.adsOperationCompleted, userState);
        }
        
        private void OnadsOperationCompleted(object arg) {
            if ((this.adsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.adsCompleted(this, new adsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.welmetix.com/etyonetim/istek.asmx/ots", RequestNamespace="http://www.welmetix.com/etyonetim/istek.asmx", ResponseNamespace="http://www.welmetix.com/etyonetim/istek.asmx", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet ots(string gdi, string s1, string s2) {
            object[] results = this.Invoke("ots", new object[] {
                        gdi,
                        s1,
                        s2});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void otsAsync(string gdi, string s1, string s2) {
            this.otsAsync(gdi, s1, s2, null);
        }
        
        /// <remarks/>
        public void otsAsync(string gdi, string s1, string s2, object userState) {
            if ((this.otsOperationCompleted == null)) {
                this.otsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnotsOperationCompleted);
            }
            this.InvokeAsync("ots", new object[] {
                        gdi,
                        s1,
                        s2}, this.otsOperationCompleted, userState);
        }
        
        private void OnotsOperationCompleted(object arg) {
            if ((this.otsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.otsCompleted(this, new otsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.welmetix.com/etyonetim/istek.asmx/lbskk", RequestNamespace="http://www.welmetix.com/etyonetim/istek.asmx", ResponseNamespace="http://www.welmetix.com/etyonetim/istek.asmx", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet lbskk(string gdi, string s1, string s2, string kk) {
            object[] results = this.Invoke("lbskk", new object[] {
                        gdi,
                        s1,
                        s2,
                        kk});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void lbskkAsync(string gdi, string s1, string s2, string kk) {
            this.lbskkAsync(gdi, s1, s2, kk, null);
        }
        
        /// <remarks/>
        public void lbskkAsync(string gdi, string s1, string s2, string kk, object userState) {
            if ((this.lbskkOperationCompleted == null)) {
                this.lbskkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnlbskkOperationCompleted);
            }
            this.InvokeAsync("lbskk", new object[] {
                        gdi,
                        s1,
                        s2,
                        kk}, this.lbskkOperationCompleted, userState);
        }
        
        private void OnlbskkOperationCompleted(object arg) {
            if ((this.lbskkCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.lbskkCompleted(this, new lbskkCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.welmetix.com/etyonetim/istek.asmx/lbsbk", RequestNamespace="http://www.welmetix.com/etyonetim/istek.asmx", ResponseNamespace="http://www.welmetix.com/etyonetim/istek.asmx", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet lbsbk(string gdi, string s1, string s2, string kk, string bk) {
            object[] results = this.Invoke("lbsbk", new object[] {
                        gdi,
                        s1,
                        s2,
                        kk,
                        bk});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void lbsbkAsync(string gdi, string s1, string s2, string kk, string bk) {
            this.lbsbkAsync(gdi, s1, s2, kk, bk, null);
        }
        
        /// <remarks/>
        public void lbsbkAsync(string gdi, string s1, string s2, string kk, string bk, object userState) {
            if ((this.lbsbkOperationCompleted == null)) {
                this.lbsbkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnlbsbkOperationCompleted);
            }
            this.InvokeAsync("lbsbk", new object[] {
                        gdi,
                        s1,
                        s2,
                        kk,
                        bk}, this.lbsbkOperationCompleted, userState);
        }
        
        private void OnlbsbkOperationCompleted(object arg) {
            if ((this.lbsbkCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.lbsbkCompleted(this, new lbsbkCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.welmetix.com/etyonetim/istek.asmx/lubs", RequestNamespace="http://www.welmetix.com/etyonetim/istek.asmx", ResponseNamespace="http://www.welmetix.com/etyonetim/istek.asmx", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet lubs(string gdi, string s1, string s2) {
            object[] results = this.Invoke("lubs", new object[] {
                        gdi,
                        s1,
                        s2});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void lubsAsync(string gdi, string s1, string s2) {
            this.lubsAsync(gdi, s1, s2, null);
        }
        
        /// <remarks/>
        public void lubsAsync(string gdi, string s1, string s2, object userState) {
            if ((this.lubsOperationCompleted == null)) {
                this.lubsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnlubsOperationCompleted);
            }
            this.InvokeAsync("lubs", new object[] {
                        gdi,
                        s1,
                        s2}, this.lubsOperationCompleted, userState);
        }
        
        private void OnlubsOperationCompleted(object arg) {
            if ((this.lubsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.lubsCompleted(this, new lubsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.welmetix.com/etyonetim/istek.asmx/lebkkk", RequestNamespace="http://www.welmetix.com/etyonetim/istek.asmx", ResponseNamespace="http://www.welmetix.com/etyonetim/istek.asmx", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public short lebkkk(string gdi, string s1, string s2, string kk, string bk, short lu) {
            object[] results = this.Invoke("lebkkk", new object[] {
                        gdi,
                        s1,
                        s2,
                        kk,
                        bk,
                        lu});
            return ((short)(results[0]));
        }
        
        /// <remarks/>
        public void lebkkkAsync(string gdi, string s1, string s2, string kk, string bk, short lu) {
            this.lebkkkAsync(gdi, s1, s2, kk, bk, lu, null);
        }
        
        /// <remarks/>
        public void lebkkkAsync(string gdi, string s1, string s2, string kk, string bk, short lu, object userState) {
            if ((this.lebkkkOperationCompleted == null)) {
                this.lebkkkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnlebkkkOperationCompleted);
            }
            this.InvokeAsync("lebkkk", new object[] {
                        gdi,
                        s1,
                        s2,
                        kk,
                        bk,
                        lu}, this.lebkkkOperationCompleted, userState);
        }
        
        private void OnlebkkkOperationCompleted(object arg) {
            if ((this.lebkkkCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.lebkkkCompleted(this, new lebkkkCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.welmetix.com/etyonetim/istek.asmx/mpbs", RequestNamespace="http://www.welmetix.com/etyonetim/istek.asmx", ResponseNamespace="http://www.welmetix.com/etyonetim/istek.asmx", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet mpbs(string gdi, string s1, string s2) {
            object[] results = this.Invoke("mpbs", new object[] {
                        gdi,
                        s1,
                        s2});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void mpbsAsync(string gdi, string s1, string s2) {
            this.mpbsAsync(gdi, s1, s2, null);
        }
        
        /// <remarks/>
        public void mpbsAsync(string gdi, string s1, string s2, object userState) {
            if ((this.mpbsOperationCompleted == null)) {
                this.mpbsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnmpbsOperationCompleted);
            }
            this.InvokeAsync("mpbs", new object[] {
                        gdi,
                        s1,
                        s2}, this.mpbsOperationCompleted, userState);
        }
        
        private void OnmpbsOperationCompleted(object arg) {
            if ((this.mpbsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.mpbsCompleted(this, new mpbsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}
