namespace NorriDor.RENVONOR {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.Serialization;
    using System.ComponentModel;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    [System.Runtime.InteropServices.GuidAttribute("A9C8F579-1B3E-4C7E-8ABD-B6EA7D386594")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    public class flusso_ordinativi {
        
        private object[] itemsField;
        
        private string idField;
        
        private string codice_ABI_BTField;
        
        private string identificativo_flussoField;
        
        private System.DateTime data_ora_creazione_flussoField;
        
        private bool data_ora_creazione_flussoFieldSpecified;
        
        private string codice_enteField;
        
        private string descrizione_enteField;
        
        private string codice_ente_BTField;
        
        private string riferimento_enteField;

        [System.Xml.Serialization.XmlElementAttribute("esercizio", typeof(string), DataType="nonNegativeInteger")]
        [System.Xml.Serialization.XmlElementAttribute("Signature", typeof(SignatureType), Namespace="http://www.w3.org/2000/09/xmldsig#")]
        [System.Xml.Serialization.XmlElementAttribute("mandato", typeof(mandato))]
        [System.Xml.Serialization.XmlElementAttribute("reversale", typeof(reversale))]
        [System.Xml.Serialization.XmlElementAttribute("testata_flusso", typeof(ctTestata_flusso))]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }

        public void AddMandato(mandato m)
        {
            if (itemsField == null)
            {
                itemsField = new object[1];
            }
            else
            {
                System.Array.Resize(ref itemsField, itemsField.Length + 1);
            }

            itemsField[itemsField.Length - 1] = m;
        }

        public void AddReversale(reversale r)
        {
            if (itemsField == null)
            {
                itemsField = new object[1];
            }
            else
            {
                System.Array.Resize(ref itemsField, itemsField.Length + 1);
            }

            itemsField[itemsField.Length - 1] = r;
        }

        public void AddTestata(ctTestata_flusso t)
        {
            if (itemsField == null)
            {
                itemsField = new object[1];
            }
            else
            {
                System.Array.Resize(ref itemsField, itemsField.Length + 1);
            }

            itemsField[itemsField.Length - 1] = t;
        }

        public void AddEsercizio(string e)
        {
            if (itemsField == null)
            {
                itemsField = new object[1];
            }
            else
            {
                System.Array.Resize(ref itemsField, itemsField.Length + 1);
            }

            itemsField[itemsField.Length - 1] = e;
        }
        public ctTestata_flusso Testata
        {
            get
            {
                return (ctTestata_flusso)Items?.FirstOrDefault(x => x.GetType() == typeof(ctTestata_flusso));
            }
        }
        public void RimuoviTestata()
        {
            var testata = (ctTestata_flusso)Items?.FirstOrDefault(x => x.GetType() == typeof(ctTestata_flusso));
            if (testata == null) return;
            var idx = Array.IndexOf<object>(itemsField, testata);
            if (idx < 0) return;
            var newItemsField = new List<object>(itemsField);
            newItemsField.RemoveAt(idx);
            itemsField = newItemsField.ToArray();
            return;
        }
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string codice_ABI_BT {
            get {
                return this.codice_ABI_BTField;
            }
            set {
                this.codice_ABI_BTField = value;
            }
        }
        
        public string identificativo_flusso {
            get {
                return this.identificativo_flussoField;
            }
            set {
                this.identificativo_flussoField = value;
            }
        }
        
        public System.DateTime data_ora_creazione_flusso {
            get {
                return this.data_ora_creazione_flussoField;
            }
            set {
                this.data_ora_creazione_flussoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool data_ora_creazione_flussoSpecified {
            get {
                return this.data_ora_creazione_flussoFieldSpecified;
            }
            set {
                this.data_ora_creazione_flussoFieldSpecified = value;
            }
        }
        
        public string codice_ente {
            get {
                return this.codice_enteField;
            }
            set {
                this.codice_enteField = value;
            }
        }
        
        public string descrizione_ente {
            get {
                return this.descrizione_enteField;
            }
            set {
                this.descrizione_enteField = value;
            }
        }
        
        public string codice_ente_BT {
            get {
                return this.codice_ente_BTField;
            }
            set {
                this.codice_ente_BTField = value;
            }
        }
        
        public string riferimento_ente {
            get {
                return this.riferimento_enteField;
            }
            set {
                this.riferimento_enteField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class anyTAG {
        
        private string[] textField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string[] Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ritenute {
        
        private decimal importo_ritenuteField;
        
        private string numero_reversaleField;
        
        private string progressivo_versanteField;
        
        public decimal importo_ritenute {
            get {
                return System.Convert.ToDecimal(this.importo_ritenuteField.ToString("F2"));
            }
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Currency)]
            set {
                this.importo_ritenuteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string numero_reversale {
            get {
                return this.numero_reversaleField;
            }
            set {
                this.numero_reversaleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string progressivo_versante {
            get {
                return this.progressivo_versanteField;
            }
            set {
                this.progressivo_versanteField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class sepa_credit_transfer {
        
        private string ibanField;
        
        private string bicField;
        
        private string identificativo_end_to_endField;
        
        private sepa_credit_transferIdentificativo_category_purpose identificativo_category_purposeField;
        
        public string iban {
            get {
                return this.ibanField;
            }
            set {
                this.ibanField = value;
            }
        }
        
        public string bic {
            get {
                return this.bicField;
            }
            set {
                this.bicField = value;
            }
        }
        
        public string identificativo_end_to_end {
            get {
                return this.identificativo_end_to_endField;
            }
            set {
                this.identificativo_end_to_endField = value;
            }
        }
        
        public sepa_credit_transferIdentificativo_category_purpose identificativo_category_purpose {
            get {
                return this.identificativo_category_purposeField;
            }
            set {
                this.identificativo_category_purposeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class sepa_credit_transferIdentificativo_category_purpose {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("code", typeof(sepa_credit_transferIdentificativo_category_purposeCode))]
        [System.Xml.Serialization.XmlElementAttribute("proprietary", typeof(string))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    [System.Runtime.InteropServices.GuidAttribute("5945535D-0FB1-45FC-B14C-6B341CA1FD90")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    public class piazzatura {

        private string numero_conto_corrente_beneficiarioField;

        public string numero_conto_corrente_beneficiario {
            get {
                return this.numero_conto_corrente_beneficiarioField;
            }
            set {
                this.numero_conto_corrente_beneficiarioField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class creditore_effettivo {
        
        private string anagrafica_creditore_effettivoField;
        
        private string indirizzo_creditore_effettivoField;
        
        private string cap_creditore_effettivoField;
        
        private string localita_creditore_effettivoField;
        
        private string provincia_creditore_effettivoField;
        
        private string stato_creditore_effettivoField;
        
        private string partita_iva_creditore_effettivoField;
        
        private string codice_fiscale_creditore_effettivoField;
        
        public string anagrafica_creditore_effettivo {
            get {
                return this.anagrafica_creditore_effettivoField;
            }
            set {
                this.anagrafica_creditore_effettivoField = value;
            }
        }
        
        public string indirizzo_creditore_effettivo {
            get {
                return this.indirizzo_creditore_effettivoField;
            }
            set {
                this.indirizzo_creditore_effettivoField = value;
            }
        }
        
        public string cap_creditore_effettivo {
            get {
                return this.cap_creditore_effettivoField;
            }
            set {
                this.cap_creditore_effettivoField = value;
            }
        }
        
        public string localita_creditore_effettivo {
            get {
                return this.localita_creditore_effettivoField;
            }
            set {
                this.localita_creditore_effettivoField = value;
            }
        }
        
        public string provincia_creditore_effettivo {
            get {
                return this.provincia_creditore_effettivoField;
            }
            set {
                this.provincia_creditore_effettivoField = value;
            }
        }
        
        public string stato_creditore_effettivo {
            get {
                return this.stato_creditore_effettivoField;
            }
            set {
                this.stato_creditore_effettivoField = value;
            }
        }
        
        public string partita_iva_creditore_effettivo {
            get {
                return this.partita_iva_creditore_effettivoField;
            }
            set {
                this.partita_iva_creditore_effettivoField = value;
            }
        }
        
        public string codice_fiscale_creditore_effettivo {
            get {
                return this.codice_fiscale_creditore_effettivoField;
            }
            set {
                this.codice_fiscale_creditore_effettivoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class delegato {
        
        private string anagrafica_delegatoField;
        
        private string indirizzo_delegatoField;
        
        private string cap_delegatoField;
        
        private string localita_delegatoField;
        
        private string provincia_delegatoField;
        
        private string stato_delegatoField;
        
        private string codice_fiscale_delegatoField;
        
        public string anagrafica_delegato {
            get {
                return this.anagrafica_delegatoField;
            }
            set {
                this.anagrafica_delegatoField = value;
            }
        }
        
        public string indirizzo_delegato {
            get {
                return this.indirizzo_delegatoField;
            }
            set {
                this.indirizzo_delegatoField = value;
            }
        }
        
        public string cap_delegato {
            get {
                return this.cap_delegatoField;
            }
            set {
                this.cap_delegatoField = value;
            }
        }
        
        public string localita_delegato {
            get {
                return this.localita_delegatoField;
            }
            set {
                this.localita_delegatoField = value;
            }
        }
        
        public string provincia_delegato {
            get {
                return this.provincia_delegatoField;
            }
            set {
                this.provincia_delegatoField = value;
            }
        }
        
        public string stato_delegato {
            get {
                return this.stato_delegatoField;
            }
            set {
                this.stato_delegatoField = value;
            }
        }
        
        public string codice_fiscale_delegato {
            get {
                return this.codice_fiscale_delegatoField;
            }
            set {
                this.codice_fiscale_delegatoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    [System.Runtime.InteropServices.GuidAttribute("9F1E8889-94D4-448E-B662-708671A9B776")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    public class beneficiario {

        private string anagrafica_beneficiarioField;

        private string indirizzo_beneficiarioField;

        private string cap_beneficiarioField;

        private string localita_beneficiarioField;

        private string provincia_beneficiarioField;

        private string stato_beneficiarioField;

        private string partita_iva_beneficiarioField;

        private string codice_fiscale_beneficiarioField;

        public string anagrafica_beneficiario {
            get {
                return this.anagrafica_beneficiarioField;
            }
            set {
                this.anagrafica_beneficiarioField = value;
            }
        }
        
        public string indirizzo_beneficiario {
            get {
                return this.indirizzo_beneficiarioField;
            }
            set {
                this.indirizzo_beneficiarioField = value;
            }
        }
        
        public string cap_beneficiario {
            get {
                return this.cap_beneficiarioField;
            }
            set {
                this.cap_beneficiarioField = value;
            }
        }
        
        public string localita_beneficiario {
            get {
                return this.localita_beneficiarioField;
            }
            set {
                this.localita_beneficiarioField = value;
            }
        }
        
        public string provincia_beneficiario {
            get {
                return this.provincia_beneficiarioField;
            }
            set {
                this.provincia_beneficiarioField = value;
            }
        }
        
        public string stato_beneficiario {
            get {
                return this.stato_beneficiarioField;
            }
            set {
                this.stato_beneficiarioField = value;
            }
        }
        
        public string partita_iva_beneficiario {
            get {
                return this.partita_iva_beneficiarioField;
            }
            set {
                this.partita_iva_beneficiarioField = value;
            }
        }
        
        public string codice_fiscale_beneficiario {
            get {
                return this.codice_fiscale_beneficiarioField;
            }
            set {
                this.codice_fiscale_beneficiarioField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ctClassificazione_dati_siope_uscite {
        
        private object[] itemsField;
        
        private ctClassificazione_dati_siope_usciteDati_ARCONET_siope dati_ARCONET_siopeField;
        
        [System.Xml.Serialization.XmlElementAttribute("codice_cig_siope", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("fattura_siope", typeof(ctFattura_siope))]
        [System.Xml.Serialization.XmlElementAttribute("motivo_esclusione_cig_siope", typeof(stMotivo_esclusione_cig_siope))]
        [System.Xml.Serialization.XmlElementAttribute("tipo_debito_siope_c", typeof(stTipo_debito_commerciale))]
        [System.Xml.Serialization.XmlElementAttribute("tipo_debito_siope_nc", typeof(stTipo_debito_non_commerciale))]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        public ctClassificazione_dati_siope_usciteDati_ARCONET_siope dati_ARCONET_siope {
            get {
                return this.dati_ARCONET_siopeField;
            }
            set {
                this.dati_ARCONET_siopeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ctFattura_siope {
        
        private string codice_ipa_ente_siopeField;
        
        private object[] itemsField;
        
        private ItemsChoiceType3[] itemsElementNameField;
        
        private ctDati_fattura_siope dati_fattura_siopeField;
        
        public string codice_ipa_ente_siope {
            get {
                return this.codice_ipa_ente_siopeField;
            }
            set {
                this.codice_ipa_ente_siopeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("anno_emissione_fattura_siope", typeof(string), DataType="nonNegativeInteger")]
        [System.Xml.Serialization.XmlElementAttribute("codice_fiscale_emittente_siope", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("identificativo_lotto_sdi_siope", typeof(long))]
        [System.Xml.Serialization.XmlElementAttribute("tipo_documento_analogico_siope", typeof(ctFattura_siopeTipo_documento_analogico_siope))]
        [System.Xml.Serialization.XmlElementAttribute("tipo_documento_siope_a", typeof(stTipo_documento_analogico))]
        [System.Xml.Serialization.XmlElementAttribute("tipo_documento_siope_e", typeof(stTipo_documento_elettronico))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType3[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }
        
        public ctDati_fattura_siope dati_fattura_siope {
            get {
                return this.dati_fattura_siopeField;
            }
            set {
                this.dati_fattura_siopeField = value;
            }
        }
    }
}
