namespace NorriDor.RENVONOR {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
	[System.Runtime.InteropServices.ComVisibleAttribute(true)]
	[System.Runtime.InteropServices.GuidAttribute("0D229FD2-5706-4AA4-866E-081C1FADFA47")]
	[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    public class mandato {
        
        private mandatoTipo_operazione tipo_operazioneField;
        
        private string numero_mandatoField;
        
        private System.DateTime data_mandatoField;
        
        private decimal importo_mandatoField;
        
        private string conto_evidenzaField;
        
        private string estremi_provvedimento_autorizzativoField;
        
        private string responsabile_provvedimentoField;
        
        private string ufficio_responsabileField;
        
        private bilancio[] bilancioField;
        
        private funzionario_delegato funzionario_delegatoField;
        
        private mandatoInformazioni_beneficiario[] informazioni_beneficiarioField;
        
        private object itemField;
        
        public mandatoTipo_operazione tipo_operazione {
            get {
                return this.tipo_operazioneField;
            }
            set {
                this.tipo_operazioneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string numero_mandato {
            get {
                return this.numero_mandatoField;
            }
            set {
                this.numero_mandatoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime data_mandato {
            get {
                return this.data_mandatoField;
            }
            set {
                this.data_mandatoField = value;
            }
        }
        
        public decimal importo_mandato {
            get {
				decimal result=System.Convert.ToDecimal(this.importo_mandatoField.ToString("F2"));
                return result;
            }
            [param:
			System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Currency)]
            set {
                this.importo_mandatoField = value;
            }
        }
        
        public string conto_evidenza {
            get {
                return this.conto_evidenzaField;
            }
            set {
                this.conto_evidenzaField = value;
            }
        }
        
        public string estremi_provvedimento_autorizzativo {
            get {
                return this.estremi_provvedimento_autorizzativoField;
            }
            set {
                this.estremi_provvedimento_autorizzativoField = value;
            }
        }
        
        public string responsabile_provvedimento {
            get {
                return this.responsabile_provvedimentoField;
            }
            set {
                this.responsabile_provvedimentoField = value;
            }
        }

        public string ufficio_responsabile {
            get {
                return this.ufficio_responsabileField;
            }
            set {
                this.ufficio_responsabileField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bilancio")]
        public bilancio[] bilancio {
            get {
                return this.bilancioField;
            }
            set {
                this.bilancioField = value;
            }
        }
        
        public funzionario_delegato funzionario_delegato {
            get {
                return this.funzionario_delegatoField;
            }
            set {
                this.funzionario_delegatoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("informazioni_beneficiario")]
        public mandatoInformazioni_beneficiario[] informazioni_beneficiario {
            get {
                return this.informazioni_beneficiarioField;
            }
            set {
                this.informazioni_beneficiarioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dati_a_disposizione_ente_mandato", typeof(anyTAG))]
        [System.Xml.Serialization.XmlElementAttribute("dati_a_disposizione_ente_mandato_MIUR", typeof(ctDati_a_disposizione_ente_mandato_MIUR))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }

		public void AddVoceBilancio(bilancio b)
		{
			if (this.bilancio == null)
			{
				this.bilancio = new bilancio[1];
			}
			else
			{
				System.Array.Resize<bilancio>(ref bilancioField,this.bilancio.Length+1);
			}
			this.bilancio[this.bilancio.Length - 1] = b;
		}

		public void AddBeneficiario(mandatoInformazioni_beneficiario b)
		{
			if (informazioni_beneficiario==null)
			{
				informazioni_beneficiario = new mandatoInformazioni_beneficiario[1];
			}
			else
			{
				System.Array.Resize<mandatoInformazioni_beneficiario>(ref informazioni_beneficiarioField, informazioni_beneficiario.Length +1);
			}
			informazioni_beneficiario[informazioni_beneficiario.Length - 1] = b;
		}
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.Runtime.InteropServices.ComVisibleAttribute(true)]
	[System.Runtime.InteropServices.GuidAttribute("7F4F62AA-C922-4542-ACFC-E587A756E48E")]
	[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    public class mandatoInformazioni_beneficiario {
        
        private string progressivo_beneficiarioField;
        
        private decimal importo_beneficiarioField;
        
        private mandatoInformazioni_beneficiarioTipo_pagamento tipo_pagamentoField;
        
        private string impignorabiliField;
        
        private string frazionabileField;
        
        private string gestione_provvisoriaField;
        
        private System.DateTime data_esecuzione_pagamentoField;
        
        private bool data_esecuzione_pagamentoFieldSpecified;
        
        private System.DateTime data_scadenza_pagamentoField;
        
        private bool data_scadenza_pagamentoFieldSpecified;
        
        private mandatoInformazioni_beneficiarioDestinazione destinazioneField;
        
        private bool destinazioneFieldSpecified;
        
        private string numero_conto_banca_italia_ente_riceventeField;
        
        private mandatoInformazioni_beneficiarioTipo_contabilita_ente_ricevente tipo_contabilita_ente_riceventeField;
        
        private bool tipo_contabilita_ente_riceventeFieldSpecified;
        
        private mandatoInformazioni_beneficiarioTipo_postalizzazione tipo_postalizzazioneField;
        
        private bool tipo_postalizzazioneFieldSpecified;
        
        private mandatoInformazioni_beneficiarioClassificazione[] classificazioneField;
        
        private mandatoInformazioni_beneficiarioBollo bolloField;
        
        private mandatoInformazioni_beneficiarioSpese speseField;
        
        private beneficiario beneficiarioField;
        
        private delegato[] delegatoField;
        
        private creditore_effettivo creditore_effettivoField;
        
        private piazzatura piazzaturaField;
        
        private sepa_credit_transfer sepa_credit_transferField;
        
        private string codice_versanteField;
        
        private string causaleField;
        
        private mandatoInformazioni_beneficiarioSospeso[] sospesoField;
        
        private ritenute[] ritenuteField;
        
        private mandatoInformazioni_beneficiarioInformazioni_aggiuntive informazioni_aggiuntiveField;
        
        private sostituzione_mandato sostituzione_mandatoField;
        
        private anyTAG dati_a_disposizione_ente_beneficiarioField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string progressivo_beneficiario {
            get {
                return this.progressivo_beneficiarioField;
            }
            set {
                this.progressivo_beneficiarioField = value;
            }
        }
        
        public decimal importo_beneficiario {
            get {
                return System.Convert.ToDecimal(this.importo_beneficiarioField.ToString("F2"));
            }
            [param:
			System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Currency)]
            set {
                this.importo_beneficiarioField = value;
            }
        }
        
        public mandatoInformazioni_beneficiarioTipo_pagamento tipo_pagamento {
            get {
                return this.tipo_pagamentoField;
            }
            set {
                this.tipo_pagamentoField = value;
            }
        }
        
        public string impignorabili {
            get {
                return this.impignorabiliField;
            }
            set {
                this.impignorabiliField = value;
            }
        }
        
        public string frazionabile {
            get {
                return this.frazionabileField;
            }
            set {
                this.frazionabileField = value;
            }
        }
        
        public string gestione_provvisoria {
            get {
                return this.gestione_provvisoriaField;
            }
            set {
                this.gestione_provvisoriaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime data_esecuzione_pagamento {
            get {
                return this.data_esecuzione_pagamentoField;
            }
            set {
                this.data_esecuzione_pagamentoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool data_esecuzione_pagamentoSpecified {
            get {
                return this.data_esecuzione_pagamentoFieldSpecified;
            }
            set {
                this.data_esecuzione_pagamentoFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime data_scadenza_pagamento {
            get {
                return this.data_scadenza_pagamentoField;
            }
            set {
                this.data_scadenza_pagamentoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool data_scadenza_pagamentoSpecified {
            get {
                return this.data_scadenza_pagamentoFieldSpecified;
            }
            set {
                this.data_scadenza_pagamentoFieldSpecified = value;
            }
        }
        
        public mandatoInformazioni_beneficiarioDestinazione destinazione {
            get {
                return this.destinazioneField;
            }
            set {
                this.destinazioneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool destinazioneSpecified {
            get {
                return this.destinazioneFieldSpecified;
            }
            set {
                this.destinazioneFieldSpecified = value;
            }
        }
        
        public string numero_conto_banca_italia_ente_ricevente {
            get {
                return this.numero_conto_banca_italia_ente_riceventeField;
            }
            set {
                this.numero_conto_banca_italia_ente_riceventeField = value;
            }
        }
        
        public mandatoInformazioni_beneficiarioTipo_contabilita_ente_ricevente tipo_contabilita_ente_ricevente {
            get {
                return this.tipo_contabilita_ente_riceventeField;
            }
            set {
                this.tipo_contabilita_ente_riceventeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tipo_contabilita_ente_riceventeSpecified {
            get {
                return this.tipo_contabilita_ente_riceventeFieldSpecified;
            }
            set {
                this.tipo_contabilita_ente_riceventeFieldSpecified = value;
            }
        }
        
        public mandatoInformazioni_beneficiarioTipo_postalizzazione tipo_postalizzazione {
            get {
                return this.tipo_postalizzazioneField;
            }
            set {
                this.tipo_postalizzazioneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tipo_postalizzazioneSpecified {
            get {
                return this.tipo_postalizzazioneFieldSpecified;
            }
            set {
                this.tipo_postalizzazioneFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("classificazione")]
        public mandatoInformazioni_beneficiarioClassificazione[] classificazione {
            get {
                return this.classificazioneField;
            }
            set {
                this.classificazioneField = value;
            }
        }
        
        public mandatoInformazioni_beneficiarioBollo bollo {
            get {
                return this.bolloField;
            }
            set {
                this.bolloField = value;
            }
        }
        
        public mandatoInformazioni_beneficiarioSpese spese {
            get {
                return this.speseField;
            }
            set {
                this.speseField = value;
            }
        }
        
        public beneficiario beneficiario {
            get {
                return this.beneficiarioField;
            }
            set {
                this.beneficiarioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("delegato")]
        public delegato[] delegato {
            get {
                return this.delegatoField;
            }
            set {
                this.delegatoField = value;
            }
        }
        
        public creditore_effettivo creditore_effettivo {
            get {
                return this.creditore_effettivoField;
            }
            set {
                this.creditore_effettivoField = value;
            }
        }
        
        public piazzatura piazzatura {
            get {
                return this.piazzaturaField;
            }
            set {
                this.piazzaturaField = value;
            }
        }
        
        public sepa_credit_transfer sepa_credit_transfer {
            get {
                return this.sepa_credit_transferField;
            }
            set {
                this.sepa_credit_transferField = value;
            }
        }
        
        public string codice_versante {
            get {
                return this.codice_versanteField;
            }
            set {
                this.codice_versanteField = value;
            }
        }
        
        public string causale {
            get {
                return this.causaleField;
            }
            set {
                this.causaleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("sospeso")]
        public mandatoInformazioni_beneficiarioSospeso[] sospeso {
            get {
                return this.sospesoField;
            }
            set {
                this.sospesoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ritenute")]
        public ritenute[] ritenute {
            get {
                return this.ritenuteField;
            }
            set {
                this.ritenuteField = value;
            }
        }
        
        public mandatoInformazioni_beneficiarioInformazioni_aggiuntive informazioni_aggiuntive {
            get {
                return this.informazioni_aggiuntiveField;
            }
            set {
                this.informazioni_aggiuntiveField = value;
            }
        }
        
        public sostituzione_mandato sostituzione_mandato {
            get {
                return this.sostituzione_mandatoField;
            }
            set {
                this.sostituzione_mandatoField = value;
            }
        }
        
        public anyTAG dati_a_disposizione_ente_beneficiario {
            get {
                return this.dati_a_disposizione_ente_beneficiarioField;
            }
            set {
                this.dati_a_disposizione_ente_beneficiarioField = value;
            }
        }

		public void AddClassificazione(mandatoInformazioni_beneficiarioClassificazione c)
		{
			if (classificazione == null)
			{
				classificazione = new mandatoInformazioni_beneficiarioClassificazione[1];
			}
			else
			{
				System.Array.Resize<mandatoInformazioni_beneficiarioClassificazione>(ref classificazioneField, classificazione.Length + 1);
			}
			classificazione[classificazione.Length - 1] = c;
		}

		public void AddDelegato(delegato d)
		{
			if (this.delegato == null)
			{
				this.delegato = new delegato[1];
			}
			else
			{
				System.Array.Resize<delegato>(ref delegatoField, this.delegato.Length + 1);
			}
			this.delegato[this.delegato.Length - 1] = d;
		}

		public void AddSospeso(mandatoInformazioni_beneficiarioSospeso s)
		{
			if (sospeso == null)
			{
				sospeso = new mandatoInformazioni_beneficiarioSospeso[1];
			}
			else
			{
				System.Array.Resize<mandatoInformazioni_beneficiarioSospeso>(ref sospesoField, sospeso.Length + 1);
			}
			sospeso[sospeso.Length - 1] = s;
		}

		public void AddRitenuta(ritenute r)
		{
			if (this.ritenute == null)
			{
				this.ritenute = new ritenute[1];
			}
			else
			{
				System.Array.Resize<ritenute>(ref ritenuteField, this.ritenute.Length + 1);
			}
			this.ritenute[this.ritenute.Length - 1] = r;
		}
	}
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class mandatoInformazioni_beneficiarioClassificazione {
        
        private string codice_cguField;
        
        private string codice_cupField;
        
        private string codice_cpvField;
        
        private decimal importoField;
        
        private ctClassificazione_dati_siope_uscite classificazione_dati_siope_usciteField;
        
        public string codice_cgu {
            get {
                return this.codice_cguField;
            }
            set {
                this.codice_cguField = value;
            }
        }
        
        public string codice_cup {
            get {
                return this.codice_cupField;
            }
            set {
                this.codice_cupField = value;
            }
        }
        
        public string codice_cpv {
            get {
                return this.codice_cpvField;
            }
            set {
                this.codice_cpvField = value;
            }
        }
        
        public decimal importo {
            get {
                return System.Convert.ToDecimal(this.importoField.ToString("F2"));
            }
            [param:
			System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Currency)]
            set {
                this.importoField = value;
            }
        }
        
        public ctClassificazione_dati_siope_uscite classificazione_dati_siope_uscite {
            get {
                return this.classificazione_dati_siope_usciteField;
            }
            set {
                this.classificazione_dati_siope_usciteField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class mandatoInformazioni_beneficiarioBollo {
        
        private mandatoInformazioni_beneficiarioBolloAssoggettamento_bollo assoggettamento_bolloField;
        
        private string causale_esenzione_bolloField;
        
        public mandatoInformazioni_beneficiarioBolloAssoggettamento_bollo assoggettamento_bollo {
            get {
                return this.assoggettamento_bolloField;
            }
            set {
                this.assoggettamento_bolloField = value;
            }
        }
        
        public string causale_esenzione_bollo {
            get {
                return this.causale_esenzione_bolloField;
            }
            set {
                this.causale_esenzione_bolloField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class mandatoInformazioni_beneficiarioSpese {
        
        private mandatoInformazioni_beneficiarioSpeseSoggetto_destinatario_delle_spese soggetto_destinatario_delle_speseField;
        
        private string natura_pagamentoField;
        
        private string causale_esenzione_speseField;
        
        public mandatoInformazioni_beneficiarioSpeseSoggetto_destinatario_delle_spese soggetto_destinatario_delle_spese {
            get {
                return this.soggetto_destinatario_delle_speseField;
            }
            set {
                this.soggetto_destinatario_delle_speseField = value;
            }
        }
        
        public string natura_pagamento {
            get {
                return this.natura_pagamentoField;
            }
            set {
                this.natura_pagamentoField = value;
            }
        }
        
        public string causale_esenzione_spese {
            get {
                return this.causale_esenzione_speseField;
            }
            set {
                this.causale_esenzione_speseField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class mandatoInformazioni_beneficiarioSospeso {
        
        private string numero_provvisorioField;
        
        private decimal importo_provvisorioField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string numero_provvisorio {
            get {
                return this.numero_provvisorioField;
            }
            set {
                this.numero_provvisorioField = value;
            }
        }
        
        public decimal importo_provvisorio {
            get {
                return System.Convert.ToDecimal(this.importo_provvisorioField.ToString("F2"));
            }
            [param:
			System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Currency)]
            set {
                this.importo_provvisorioField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.Runtime.InteropServices.ComVisibleAttribute(true)]
	[System.Runtime.InteropServices.GuidAttribute("DB5D0669-C34E-4C21-A15B-029D02D1E0D5")]
	[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    public class mandatoInformazioni_beneficiarioInformazioni_aggiuntive {
        
        private stLingua linguaField;
        
        private string riferimento_documento_esternoField;
        
        private ctAvviso_pagoPA avviso_pagoPAField;
        
        public mandatoInformazioni_beneficiarioInformazioni_aggiuntive() {
            this.linguaField = stLingua.ITALIANO;
        }

		[System.ComponentModel.DefaultValueAttribute(stLingua.ITALIANO)]
        public stLingua lingua {
            get {
                return this.linguaField;
            }
            set {
                this.linguaField = value;
            }
        }
        
        public string riferimento_documento_esterno {
            get {
                return this.riferimento_documento_esternoField;
            }
            set {
                this.riferimento_documento_esternoField = value;
            }
        }
        
        public ctAvviso_pagoPA avviso_pagoPA {
            get {
                return this.avviso_pagoPAField;
            }
            set {
                this.avviso_pagoPAField = value;
            }
        }
    }
}
