#pragma warning disable 1591

namespace NorriDor.EasyRent {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="wseasyrentObj", Namespace="urn:wseasyrent")]
    public class wseasyrentService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback booksalev2OperationCompleted;
        
        private System.Threading.SendOrPostCallback custinsertorupdatev1OperationCompleted;
        
        private System.Threading.SendOrPostCallback custinsertorupdatev2OperationCompleted;
        
        private System.Threading.SendOrPostCallback deprescancelOperationCompleted;
        
        private System.Threading.SendOrPostCallback deprescreateOperationCompleted;
        
        private System.Threading.SendOrPostCallback getavailcountOperationCompleted;
        
        private System.Threading.SendOrPostCallback getavailcountdtOperationCompleted;
        
        private System.Threading.SendOrPostCallback getcustomersv2OperationCompleted;
        
        private System.Threading.SendOrPostCallback getcustomersv3OperationCompleted;
        
        private System.Threading.SendOrPostCallback getjournalOperationCompleted;
        
        private System.Threading.SendOrPostCallback getrentalarticleOperationCompleted;
        
        private System.Threading.SendOrPostCallback insertcustomerv2OperationCompleted;
        
        private System.Threading.SendOrPostCallback setgroupcustomerv2OperationCompleted;
        
        private System.Threading.SendOrPostCallback testmethodOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public wseasyrentService() {
            this.Url = NorriDor.Properties.Settings.Default.NorriDor_EasyRent_wseasyrentService;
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
        public event booksalev2CompletedEventHandler booksalev2Completed;
        
        /// <remarks/>
        public event custinsertorupdatev1CompletedEventHandler custinsertorupdatev1Completed;
        
        /// <remarks/>
        public event custinsertorupdatev2CompletedEventHandler custinsertorupdatev2Completed;
        
        /// <remarks/>
        public event deprescancelCompletedEventHandler deprescancelCompleted;
        
        /// <remarks/>
        public event deprescreateCompletedEventHandler deprescreateCompleted;

        /// <remarks/>
        public event getavailcountCompletedEventHandler getavailcountCompleted;
        
        /// <remarks/>
        public event getavailcountdtCompletedEventHandler getavailcountdtCompleted;
        
        /// <remarks/>
        public event getcustomersv2CompletedEventHandler getcustomersv2Completed;
        
        /// <remarks/>
        public event getcustomersv3CompletedEventHandler getcustomersv3Completed;
        
        /// <remarks/>
        public event getjournalCompletedEventHandler getjournalCompleted;
        
        /// <remarks/>
        public event getrentalarticleCompletedEventHandler getrentalarticleCompleted;
        
        /// <remarks/>
        public event insertcustomerv2CompletedEventHandler insertcustomerv2Completed;
        
        /// <remarks/>
        public event setgroupcustomerv2CompletedEventHandler setgroupcustomerv2Completed;
        
        /// <remarks/>
        public event testmethodCompletedEventHandler testmethodCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="urn:wseasyrent:wseasyrent", ResponseNamespace="urn:wseasyrent:wseasyrent", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        public void booksalev2(string AccessID, string CustomerCode, string ClientID, [System.Xml.Serialization.XmlArrayItemAttribute("SalesItemRow", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] booksalev2_SalesItemRow[] SalesItem, out int ResultCode, out string ErrorMessage) {
            object[] results = this.Invoke("booksalev2", new object[] {
                        AccessID,
                        CustomerCode,
                        ClientID,
                        SalesItem});
            ResultCode = ((int)(results[0]));
            ErrorMessage = ((string)(results[1]));
        }
        
        /// <remarks/>
        public void booksalev2Async(string AccessID, string CustomerCode, string ClientID, booksalev2_SalesItemRow[] SalesItem) {
            this.booksalev2Async(AccessID, CustomerCode, ClientID, SalesItem, null);
        }
        
        /// <remarks/>
        public void booksalev2Async(string AccessID, string CustomerCode, string ClientID, booksalev2_SalesItemRow[] SalesItem, object userState) {
            if ((this.booksalev2OperationCompleted == null)) {
                this.booksalev2OperationCompleted = new System.Threading.SendOrPostCallback(this.Onbooksalev2OperationCompleted);
            }
            this.InvokeAsync("booksalev2", new object[] {
                        AccessID,
                        CustomerCode,
                        ClientID,
                        SalesItem}, this.booksalev2OperationCompleted, userState);
        }
        
        private void Onbooksalev2OperationCompleted(object arg) {
            if ((this.booksalev2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.booksalev2Completed(this, new booksalev2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="urn:wseasyrent:wseasyrent", ResponseNamespace="urn:wseasyrent:wseasyrent", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        public void custinsertorupdatev1(string accessid, [System.Xml.Serialization.XmlArrayItemAttribute("customerRow", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] custinsertorupdatev1_customerRow[] customer, out int resultcode, out string errormessage, [System.Xml.Serialization.XmlArrayItemAttribute("customerresultRow", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] out custinsertorupdatev1_customerresultRow[] customerresult) {
            object[] results = this.Invoke("custinsertorupdatev1", new object[] {
                        accessid,
                        customer});
            resultcode = ((int)(results[0]));
            errormessage = ((string)(results[1]));
            customerresult = ((custinsertorupdatev1_customerresultRow[])(results[2]));
        }
        
        /// <remarks/>
        public void custinsertorupdatev1Async(string accessid, custinsertorupdatev1_customerRow[] customer) {
            this.custinsertorupdatev1Async(accessid, customer, null);
        }
        
        /// <remarks/>
        public void custinsertorupdatev1Async(string accessid, custinsertorupdatev1_customerRow[] customer, object userState) {
            if ((this.custinsertorupdatev1OperationCompleted == null)) {
                this.custinsertorupdatev1OperationCompleted = new System.Threading.SendOrPostCallback(this.Oncustinsertorupdatev1OperationCompleted);
            }
            this.InvokeAsync("custinsertorupdatev1", new object[] {
                        accessid,
                        customer}, this.custinsertorupdatev1OperationCompleted, userState);
        }
        
        private void Oncustinsertorupdatev1OperationCompleted(object arg) {
            if ((this.custinsertorupdatev1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.custinsertorupdatev1Completed(this, new custinsertorupdatev1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="urn:wseasyrent:wseasyrent", ResponseNamespace="urn:wseasyrent:wseasyrent", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        public void custinsertorupdatev2(string accessid, [System.Xml.Serialization.XmlArrayItemAttribute("customerRow", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] custinsertorupdatev2_customerRow[] customer, out int resultcode, out string errormessage, [System.Xml.Serialization.XmlArrayItemAttribute("customerresultRow", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] out custinsertorupdatev2_customerresultRow[] customerresult) {
            object[] results = this.Invoke("custinsertorupdatev2", new object[] {
                        accessid,
                        customer});
            resultcode = ((int)(results[0]));
            errormessage = ((string)(results[1]));
            customerresult = ((custinsertorupdatev2_customerresultRow[])(results[2]));
        }
        
        /// <remarks/>
        public void custinsertorupdatev2Async(string accessid, custinsertorupdatev2_customerRow[] customer) {
            this.custinsertorupdatev2Async(accessid, customer, null);
        }
        
        /// <remarks/>
        public void custinsertorupdatev2Async(string accessid, custinsertorupdatev2_customerRow[] customer, object userState) {
            if ((this.custinsertorupdatev2OperationCompleted == null)) {
                this.custinsertorupdatev2OperationCompleted = new System.Threading.SendOrPostCallback(this.Oncustinsertorupdatev2OperationCompleted);
            }
            this.InvokeAsync("custinsertorupdatev2", new object[] {
                        accessid,
                        customer}, this.custinsertorupdatev2OperationCompleted, userState);
        }
        
        private void Oncustinsertorupdatev2OperationCompleted(object arg) {
            if ((this.custinsertorupdatev2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.custinsertorupdatev2Completed(this, new custinsertorupdatev2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="urn:wseasyrent:wseasyrent", ResponseNamespace="urn:wseasyrent:wseasyrent", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        public void deprescancel(string AccessID, int piResPosIdent1, int piResPosIdent2, int piDepotOrtIdent, out int ResultCode, out string ErrorMessage) {
            object[] results = this.Invoke("deprescancel", new object[] {
                        AccessID,
                        piResPosIdent1,
                        piResPosIdent2,
                        piDepotOrtIdent});
            ResultCode = ((int)(results[0]));
            ErrorMessage = ((string)(results[1]));
        }
        
        /// <remarks/>
        public void deprescancelAsync(string AccessID, int piResPosIdent1, int piResPosIdent2, int piDepotOrtIdent) {
            this.deprescancelAsync(AccessID, piResPosIdent1, piResPosIdent2, piDepotOrtIdent, null);
        }
        
        /// <remarks/>
        public void deprescancelAsync(string AccessID, int piResPosIdent1, int piResPosIdent2, int piDepotOrtIdent, object userState) {
            if ((this.deprescancelOperationCompleted == null)) {
                this.deprescancelOperationCompleted = new System.Threading.SendOrPostCallback(this.OndeprescancelOperationCompleted);
            }
            this.InvokeAsync("deprescancel", new object[] {
                        AccessID,
                        piResPosIdent1,
                        piResPosIdent2,
                        piDepotOrtIdent}, this.deprescancelOperationCompleted, userState);
        }
        
        private void OndeprescancelOperationCompleted(object arg) {
            if ((this.deprescancelCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deprescancelCompleted(this, new deprescancelCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="urn:wseasyrent:wseasyrent", ResponseNamespace="urn:wseasyrent:wseasyrent", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        public void deprescreate(string AccessID, int piRequestRepDBNum, int piDepotOrtIdent, int piDepotArtIdent, int piVerleihgruppeIdent, bool pyKombiDepot, int piKombiDepotArtIdent, bool pyGleicheNr, System.DateTime pdtVon, System.DateTime pdtBis, decimal pnDauer, int piLage, int piAnzahl, bool pyBlock, int piKontingent, bool pyDepotDauerAnpassen, bool pyResverwenden, int piResResPosIdent, int piResKombiResPosIdent, int piResLinkResPosIdent, ref string pcDepotListe1, ref string pcDepotListe2, [System.Xml.Serialization.XmlArrayItemAttribute("ttDepotVergabeRow", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] out deprescreate_ttDepotVergabeRow[] ttDepotVergabe, [System.Xml.Serialization.XmlArrayItemAttribute("ttKombiVergabeRow", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] out deprescreate_ttKombiVergabeRow[] ttKombiVergabe, [System.Xml.Serialization.XmlArrayItemAttribute("ttDepotLockedRow", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] out deprescreate_ttDepotLockedRow[] ttDepotLocked, out int ResultCode, out string ErrorMessage) {
            object[] results = this.Invoke("deprescreate", new object[] {
                        AccessID,
                        piRequestRepDBNum,
                        piDepotOrtIdent,
                        piDepotArtIdent,
                        piVerleihgruppeIdent,
                        pyKombiDepot,
                        piKombiDepotArtIdent,
                        pyGleicheNr,
                        pdtVon,
                        pdtBis,
                        pnDauer,
                        piLage,
                        piAnzahl,
                        pyBlock,
                        piKontingent,
                        pyDepotDauerAnpassen,
                        pyResverwenden,
                        piResResPosIdent,
                        piResKombiResPosIdent,
                        piResLinkResPosIdent,
                        pcDepotListe1,
                        pcDepotListe2});
            pcDepotListe1 = ((string)(results[0]));
            pcDepotListe2 = ((string)(results[1]));
            ttDepotVergabe = ((deprescreate_ttDepotVergabeRow[])(results[2]));
            ttKombiVergabe = ((deprescreate_ttKombiVergabeRow[])(results[3]));
            ttDepotLocked = ((deprescreate_ttDepotLockedRow[])(results[4]));
            ResultCode = ((int)(results[5]));
            ErrorMessage = ((string)(results[6]));
        }
        
        /// <remarks/>
        public void deprescreateAsync(string AccessID, int piRequestRepDBNum, int piDepotOrtIdent, int piDepotArtIdent, int piVerleihgruppeIdent, bool pyKombiDepot, int piKombiDepotArtIdent, bool pyGleicheNr, System.DateTime pdtVon, System.DateTime pdtBis, decimal pnDauer, int piLage, int piAnzahl, bool pyBlock, int piKontingent, bool pyDepotDauerAnpassen, bool pyResverwenden, int piResResPosIdent, int piResKombiResPosIdent, int piResLinkResPosIdent, string pcDepotListe1, string pcDepotListe2) {
            this.deprescreateAsync(AccessID, piRequestRepDBNum, piDepotOrtIdent, piDepotArtIdent, piVerleihgruppeIdent, pyKombiDepot, piKombiDepotArtIdent, pyGleicheNr, pdtVon, pdtBis, pnDauer, piLage, piAnzahl, pyBlock, piKontingent, pyDepotDauerAnpassen, pyResverwenden, piResResPosIdent, piResKombiResPosIdent, piResLinkResPosIdent, pcDepotListe1, pcDepotListe2, null);
        }
        
        /// <remarks/>
        public void deprescreateAsync(string AccessID, int piRequestRepDBNum, int piDepotOrtIdent, int piDepotArtIdent, int piVerleihgruppeIdent, bool pyKombiDepot, int piKombiDepotArtIdent, bool pyGleicheNr, System.DateTime pdtVon, System.DateTime pdtBis, decimal pnDauer, int piLage, int piAnzahl, bool pyBlock, int piKontingent, bool pyDepotDauerAnpassen, bool pyResverwenden, int piResResPosIdent, int piResKombiResPosIdent, int piResLinkResPosIdent, string pcDepotListe1, string pcDepotListe2, object userState) {
            if ((this.deprescreateOperationCompleted == null)) {
                this.deprescreateOperationCompleted = new System.Threading.SendOrPostCallback(this.OndeprescreateOperationCompleted);
            }
            this.InvokeAsync("deprescreate", new object[] {
                        AccessID,
                        piRequestRepDBNum,
                        piDepotOrtIdent,
                        piDepotArtIdent,
                        piVerleihgruppeIdent,
                        pyKombiDepot,
                        piKombiDepotArtIdent,
                        pyGleicheNr,
                        pdtVon,
                        pdtBis,
                        pnDauer,
                        piLage,
                        piAnzahl,
                        pyBlock,
                        piKontingent,
                        pyDepotDauerAnpassen,
                        pyResverwenden,
                        piResResPosIdent,
                        piResKombiResPosIdent,
                        piResLinkResPosIdent,
                        pcDepotListe1,
                        pcDepotListe2}, this.deprescreateOperationCompleted, userState);
        }
        
        private void OndeprescreateOperationCompleted(object arg) {
            if ((this.deprescreateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deprescreateCompleted(this, new deprescreateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="urn:wseasyrent:wseasyrent", ResponseNamespace="urn:wseasyrent:wseasyrent", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        public void getavailcount(string accessid, [System.Xml.Serialization.XmlArrayItemAttribute("getavailRow", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] getavailcount_getavailRow[] getavail, out int resultcode, out string errormessage, [System.Xml.Serialization.XmlArrayItemAttribute("getavailresultRow", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] out getavailcount_getavailresultRow[] getavailresult) {
            object[] results = this.Invoke("getavailcount", new object[] {
                        accessid,
                        getavail});
            resultcode = ((int)(results[0]));
            errormessage = ((string)(results[1]));
            getavailresult = ((getavailcount_getavailresultRow[])(results[2]));
        }
        
        /// <remarks/>
        public void getavailcountAsync(string accessid, getavailcount_getavailRow[] getavail) {
            this.getavailcountAsync(accessid, getavail, null);
        }
        
        /// <remarks/>
        public void getavailcountAsync(string accessid, getavailcount_getavailRow[] getavail, object userState) {
            if ((this.getavailcountOperationCompleted == null)) {
                this.getavailcountOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetavailcountOperationCompleted);
            }
            this.InvokeAsync("getavailcount", new object[] {
                        accessid,
                        getavail}, this.getavailcountOperationCompleted, userState);
        }
        
        private void OngetavailcountOperationCompleted(object arg) {
            if ((this.getavailcountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getavailcountCompleted(this, new getavailcountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="urn:wseasyrent:wseasyrent", ResponseNamespace="urn:wseasyrent:wseasyrent", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        public void getavailcountdt(string accessid, [System.Xml.Serialization.XmlArrayItemAttribute("getavailRow", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] getavailcountdt_getavailRow[] getavail, out int resultcode, out string errormessage, [System.Xml.Serialization.XmlArrayItemAttribute("getavailresultRow", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] out getavailcountdt_getavailresultRow[] getavailresult) {
            object[] results = this.Invoke("getavailcountdt", new object[] {
                        accessid,
                        getavail});
            resultcode = ((int)(results[0]));
            errormessage = ((string)(results[1]));
            getavailresult = ((getavailcountdt_getavailresultRow[])(results[2]));
        }
        
        /// <remarks/>
        public void getavailcountdtAsync(string accessid, getavailcountdt_getavailRow[] getavail) {
            this.getavailcountdtAsync(accessid, getavail, null);
        }
        
        /// <remarks/>
        public void getavailcountdtAsync(string accessid, getavailcountdt_getavailRow[] getavail, object userState) {
            if ((this.getavailcountdtOperationCompleted == null)) {
                this.getavailcountdtOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetavailcountdtOperationCompleted);
            }
            this.InvokeAsync("getavailcountdt", new object[] {
                        accessid,
                        getavail}, this.getavailcountdtOperationCompleted, userState);
        }
        
        private void OngetavailcountdtOperationCompleted(object arg) {
            if ((this.getavailcountdtCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getavailcountdtCompleted(this, new getavailcountdtCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="urn:wseasyrent:wseasyrent", ResponseNamespace="urn:wseasyrent:wseasyrent", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        public void getcustomersv2(string AccessID, string FilterCustomerCode, string FilterGroupCode, string FilterCustCodeExt, string FilterCustCodeExtType, string FilterFirstName, string FilterLastName, string FilterZipCode, string FilterCity, [System.Xml.Serialization.XmlElementAttribute(DataType="date")] System.DateTime FilterDateOfBirth, int MaxRows, out int ResultCode, out string ErrorMessage, out int MatchCount, [System.Xml.Serialization.XmlArrayItemAttribute("CustomerRow", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] out getcustomersv2_CustomerRow[] Customer) {
            object[] results = this.Invoke("getcustomersv2", new object[] {
                        AccessID,
                        FilterCustomerCode,
                        FilterGroupCode,
                        FilterCustCodeExt,
                        FilterCustCodeExtType,
                        FilterFirstName,
                        FilterLastName,
                        FilterZipCode,
                        FilterCity,
                        FilterDateOfBirth,
                        MaxRows});
            ResultCode = ((int)(results[0]));
            ErrorMessage = ((string)(results[1]));
            MatchCount = ((int)(results[2]));
            Customer = ((getcustomersv2_CustomerRow[])(results[3]));
        }
        
        /// <remarks/>
        public void getcustomersv2Async(string AccessID, string FilterCustomerCode, string FilterGroupCode, string FilterCustCodeExt, string FilterCustCodeExtType, string FilterFirstName, string FilterLastName, string FilterZipCode, string FilterCity, System.DateTime FilterDateOfBirth, int MaxRows) {
            this.getcustomersv2Async(AccessID, FilterCustomerCode, FilterGroupCode, FilterCustCodeExt, FilterCustCodeExtType, FilterFirstName, FilterLastName, FilterZipCode, FilterCity, FilterDateOfBirth, MaxRows, null);
        }
        
        /// <remarks/>
        public void getcustomersv2Async(string AccessID, string FilterCustomerCode, string FilterGroupCode, string FilterCustCodeExt, string FilterCustCodeExtType, string FilterFirstName, string FilterLastName, string FilterZipCode, string FilterCity, System.DateTime FilterDateOfBirth, int MaxRows, object userState) {
            if ((this.getcustomersv2OperationCompleted == null)) {
                this.getcustomersv2OperationCompleted = new System.Threading.SendOrPostCallback(this.Ongetcustomersv2OperationCompleted);
            }
            this.InvokeAsync("getcustomersv2", new object[] {
                        AccessID,
                        FilterCustomerCode,
                        FilterGroupCode,
                        FilterCustCodeExt,
                        FilterCustCodeExtType,
                        FilterFirstName,
                        FilterLastName,
                        FilterZipCode,
                        FilterCity,
                        FilterDateOfBirth,
                        MaxRows}, this.getcustomersv2OperationCompleted, userState);
        }
        
        private void Ongetcustomersv2OperationCompleted(object arg) {
            if ((this.getcustomersv2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getcustomersv2Completed(this, new getcustomersv2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="urn:wseasyrent:wseasyrent", ResponseNamespace="urn:wseasyrent:wseasyrent", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        public void getcustomersv3(string accessid, string er_custcode, string er_groupcode, string custcard, string custextid, string custextidorigin, string firstname, string lastname, string zip, string city, [System.Xml.Serialization.XmlElementAttribute(DataType="date")] System.DateTime dateofbirth, string telephone, string mobile, string email, System.DateTime created_after, System.DateTime changed_after, System.DateTime activity_after, int maxrows, out int resultcode, out string errormessage, out int matchcount, [System.Xml.Serialization.XmlArrayItemAttribute("customerRow", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] out getcustomersv3_customerRow[] customer) {
            object[] results = this.Invoke("getcustomersv3", new object[] {
                        accessid,
                        er_custcode,
                        er_groupcode,
                        custcard,
                        custextid,
                        custextidorigin,
                        firstname,
                        lastname,
                        zip,
                        city,
                        dateofbirth,
                        telephone,
                        mobile,
                        email,
                        created_after,
                        changed_after,
                        activity_after,
                        maxrows});
            resultcode = ((int)(results[0]));
            errormessage = ((string)(results[1]));
            matchcount = ((int)(results[2]));
            customer = ((getcustomersv3_customerRow[])(results[3]));
        }
        
        /// <remarks/>
        public void getcustomersv3Async(string accessid, string er_custcode, string er_groupcode, string custcard, string custextid, string custextidorigin, string firstname, string lastname, string zip, string city, System.DateTime dateofbirth, string telephone, string mobile, string email, System.DateTime created_after, System.DateTime changed_after, System.DateTime activity_after, int maxrows) {
            this.getcustomersv3Async(accessid, er_custcode, er_groupcode, custcard, custextid, custextidorigin, firstname, lastname, zip, city, dateofbirth, telephone, mobile, email, created_after, changed_after, activity_after, maxrows, null);
        }
        
        /// <remarks/>
        public void getcustomersv3Async(string accessid, string er_custcode, string er_groupcode, string custcard, string custextid, string custextidorigin, string firstname, string lastname, string zip, string city, System.DateTime dateofbirth, string telephone, string mobile, string email, System.DateTime created_after, System.DateTime changed_after, System.DateTime activity_after, int maxrows, object userState) {
            if ((this.getcustomersv3OperationCompleted == null)) {
                this.getcustomersv3OperationCompleted = new System.Threading.SendOrPostCallback(this.Ongetcustomersv3OperationCompleted);
            }
            this.InvokeAsync("getcustomersv3", new object[] {
                        accessid,
                        er_custcode,
                        er_groupcode,
                        custcard,
                        custextid,
                        custextidorigin,
                        firstname,
                        lastname,
                        zip,
                        city,
                        dateofbirth,
                        telephone,
                        mobile,
                        email,
                        created_after,
                        changed_after,
                        activity_after,
                        maxrows}, this.getcustomersv3OperationCompleted, userState);
        }
        
        private void Ongetcustomersv3OperationCompleted(object arg) {
            if ((this.getcustomersv3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getcustomersv3Completed(this, new getcustomersv3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="urn:wseasyrent:wseasyrent", ResponseNamespace="urn:wseasyrent:wseasyrent", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        public void getjournal(string accessid, int er_cashdeskid, string cashdeskextid, [System.Xml.Serialization.XmlElementAttribute(DataType="date")] System.DateTime datecreated, bool paymentdetails, out int resultcode, out string errormessage, [System.Xml.Serialization.XmlArrayItemAttribute("journal", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] out dsjournalsParamJournal[] journals) {
            object[] results = this.Invoke("getjournal", new object[] {
                        accessid,
                        er_cashdeskid,
                        cashdeskextid,
                        datecreated,
                        paymentdetails});
            resultcode = ((int)(results[0]));
            errormessage = ((string)(results[1]));
            journals = ((dsjournalsParamJournal[])(results[2]));
        }
        
        /// <remarks/>
        public void getjournalAsync(string accessid, int er_cashdeskid, string cashdeskextid, System.DateTime datecreated, bool paymentdetails) {
            this.getjournalAsync(accessid, er_cashdeskid, cashdeskextid, datecreated, paymentdetails, null);
        }
        
        /// <remarks/>
        public void getjournalAsync(string accessid, int er_cashdeskid, string cashdeskextid, System.DateTime datecreated, bool paymentdetails, object userState) {
            if ((this.getjournalOperationCompleted == null)) {
                this.getjournalOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetjournalOperationCompleted);
            }
            this.InvokeAsync("getjournal", new object[] {
                        accessid,
                        er_cashdeskid,
                        cashdeskextid,
                        datecreated,
                        paymentdetails}, this.getjournalOperationCompleted, userState);
        }
        
        private void OngetjournalOperationCompleted(object arg) {
            if ((this.getjournalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getjournalCompleted(this, new getjournalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="urn:wseasyrent:wseasyrent", ResponseNamespace="urn:wseasyrent:wseasyrent", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        public void getrentalarticle(string accessid, string filter_rentarticlecode, string filter_modelyear, string filter_modelname, int filter_er_modelid, string filter_isrented, string filter_sold, string filter_modelbrand, string filter_rentalgroupname, string filter_statusname, int filter_er_statusId, string filter_serialnumber, string filter_property1, string filter_property2, string filter_property3, string filter_property4, string filter_property5, string filter_ismultirent, int maxrows, out int resultcode, out string errormessage, out int matchcount, [System.Xml.Serialization.XmlArrayItemAttribute("rentalarticleRow", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] out getrentalarticle_rentalarticleRow[] rentalarticle) {
            object[] results = this.Invoke("getrentalarticle", new object[] {
                        accessid,
                        filter_rentarticlecode,
                        filter_modelyear,
                        filter_modelname,
                        filter_er_modelid,
                        filter_isrented,
                        filter_sold,
                        filter_modelbrand,
                        filter_rentalgroupname,
                        filter_statusname,
                        filter_er_statusId,
                        filter_serialnumber,
                        filter_property1,
                        filter_property2,
                        filter_property3,
                        filter_property4,
                        filter_property5,
                        filter_ismultirent,
                        maxrows});
            resultcode = ((int)(results[0]));
            errormessage = ((string)(results[1]));
            matchcount = ((int)(results[2]));
            rentalarticle = ((getrentalarticle_rentalarticleRow[])(results[3]));
        }
        
        /// <remarks/>
        public void getrentalarticleAsync(string accessid, string filter_rentarticlecode, string filter_modelyear, string filter_modelname, int filter_er_modelid, string filter_isrented, string filter_sold, string filter_modelbrand, string filter_rentalgroupname, string filter_statusname, int filter_er_statusId, string filter_serialnumber, string filter_property1, string filter_property2, string filter_property3, string filter_property4, string filter_property5, string filter_ismultirent, int maxrows) {
            this.getrentalarticleAsync(accessid, filter_rentarticlecode, filter_modelyear, filter_modelname, filter_er_modelid, filter_isrented, filter_sold, filter_modelbrand, filter_rentalgroupname, filter_statusname, filter_er_statusId, filter_serialnumber, filter_property1, filter_property2, filter_property3, filter_property4, filter_property5, filter_ismultirent, maxrows, null);
        }
        
        /// <remarks/>
        public void getrentalarticleAsync(string accessid, string filter_rentarticlecode, string filter_modelyear, string filter_modelname, int filter_er_modelid, string filter_isrented, string filter_sold, string filter_modelbrand, string filter_rentalgroupname, string filter_statusname, int filter_er_statusId, string filter_serialnumber, string filter_property1, string filter_property2, string filter_property3, string filter_property4, string filter_property5, string filter_ismultirent, int maxrows, object userState) {
            if ((this.getrentalarticleOperationCompleted == null)) {
                this.getrentalarticleOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetrentalarticleOperationCompleted);
            }
            this.InvokeAsync("getrentalarticle", new object[] {
                        accessid,
                        filter_rentarticlecode,
                        filter_modelyear,
                        filter_modelname,
                        filter_er_modelid,
                        filter_isrented,
                        filter_sold,
                        filter_modelbrand,
                        filter_rentalgroupname,
                        filter_statusname,
                        filter_er_statusId,
                        filter_serialnumber,
                        filter_property1,
                        filter_property2,
                        filter_property3,
                        filter_property4,
                        filter_property5,
                        filter_ismultirent,
                        maxrows}, this.getrentalarticleOperationCompleted, userState);
        }
        
        private void OngetrentalarticleOperationCompleted(object arg) {
            if ((this.getrentalarticleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getrentalarticleCompleted(this, new getrentalarticleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="urn:wseasyrent:wseasyrent", ResponseNamespace="urn:wseasyrent:wseasyrent", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        public void insertcustomerv2(string AccessID, [System.Xml.Serialization.XmlArrayItemAttribute("CustomerRow", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] insertcustomerv2_CustomerRow[] Customer, out int ResultCode, out string ErrorMessage, out string CustomerCode, out string GroupCode) {
            object[] results = this.Invoke("insertcustomerv2", new object[] {
                        AccessID,
                        Customer});
            ResultCode = ((int)(results[0]));
            ErrorMessage = ((string)(results[1]));
            CustomerCode = ((string)(results[2]));
            GroupCode = ((string)(results[3]));
        }
        
        /// <remarks/>
        public void insertcustomerv2Async(string AccessID, insertcustomerv2_CustomerRow[] Customer) {
            this.insertcustomerv2Async(AccessID, Customer, null);
        }
        
        /// <remarks/>
        public void insertcustomerv2Async(string AccessID, insertcustomerv2_CustomerRow[] Customer, object userState) {
            if ((this.insertcustomerv2OperationCompleted == null)) {
                this.insertcustomerv2OperationCompleted = new System.Threading.SendOrPostCallback(this.Oninsertcustomerv2OperationCompleted);
            }
            this.InvokeAsync("insertcustomerv2", new object[] {
                        AccessID,
                        Customer}, this.insertcustomerv2OperationCompleted, userState);
        }
        
        private void Oninsertcustomerv2OperationCompleted(object arg) {
            if ((this.insertcustomerv2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.insertcustomerv2Completed(this, new insertcustomerv2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="urn:wseasyrent:wseasyrent", ResponseNamespace="urn:wseasyrent:wseasyrent", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        public void setgroupcustomerv2(string AccessID, [System.Xml.Serialization.XmlArrayItemAttribute("CustomerRow", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] setgroupcustomerv2_CustomerRow[] Customer, out int ResultCode, out string ErrorMessage) {
            object[] results = this.Invoke("setgroupcustomerv2", new object[] {
                        AccessID,
                        Customer});
            ResultCode = ((int)(results[0]));
            ErrorMessage = ((string)(results[1]));
        }
        
        /// <remarks/>
        public void setgroupcustomerv2Async(string AccessID, setgroupcustomerv2_CustomerRow[] Customer) {
            this.setgroupcustomerv2Async(AccessID, Customer, null);
        }
        
        /// <remarks/>
        public void setgroupcustomerv2Async(string AccessID, setgroupcustomerv2_CustomerRow[] Customer, object userState) {
            if ((this.setgroupcustomerv2OperationCompleted == null)) {
                this.setgroupcustomerv2OperationCompleted = new System.Threading.SendOrPostCallback(this.Onsetgroupcustomerv2OperationCompleted);
            }
            this.InvokeAsync("setgroupcustomerv2", new object[] {
                        AccessID,
                        Customer}, this.setgroupcustomerv2OperationCompleted, userState);
        }
        
        private void Onsetgroupcustomerv2OperationCompleted(object arg) {
            if ((this.setgroupcustomerv2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setgroupcustomerv2Completed(this, new setgroupcustomerv2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="urn:wseasyrent:wseasyrent", ResponseNamespace="urn:wseasyrent:wseasyrent", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        public void testmethod(string AccessID, out string Response) {
            object[] results = this.Invoke("testmethod", new object[] {
                        AccessID});
            Response = ((string)(results[0]));
        }
        
        /// <remarks/>
        public void testmethodAsync(string AccessID) {
            this.testmethodAsync(AccessID, null);
        }
        
        /// <remarks/>
        public void testmethodAsync(string AccessID, object userState) {
            if ((this.testmethodOperationCompleted == null)) {
                this.testmethodOperationCompleted = new System.Threading.SendOrPostCallback(this.OntestmethodOperationCompleted);
            }
            this.InvokeAsync("testmethod", new object[] {
                        AccessID}, this.testmethodOperationCompleted, userState);
        }
        
        private void OntestmethodOperationCompleted(object arg) {
            if ((this.testmethodCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.testmethodCompleted(this, new testmethodCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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

#pragma warning restore 1591
