namespace NorriDor.RENVONOR {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum mandatoTipo_operazione {
        
        INSERIMENTO,
        
        VARIAZIONE,
        
        ANNULLO,
        
        SOSTITUZIONE,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum reversaleTipo_operazione {
        
        INSERIMENTO,
        
        VARIAZIONE,
        
        ANNULLO,
        
        SOSTITUZIONE,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class bilancio {
        
        private string codifica_bilancioField;
        
        private string descrizione_codificaField;
        
        private bilancioGestione gestioneField;
        
        private string anno_residuoField;
        
        private string numero_articoloField;
        
        private string voce_economicaField;
        
        private decimal importo_bilancioField;
        
        public string codifica_bilancio {
            get {
                return this.codifica_bilancioField;
            }
            set {
                this.codifica_bilancioField = value;
            }
        }
        
        public string descrizione_codifica {
            get {
                return this.descrizione_codificaField;
            }
            set {
                this.descrizione_codificaField = value;
            }
        }
        
        public bilancioGestione gestione {
            get {
                return this.gestioneField;
            }
            set {
                this.gestioneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="gYear")]
        public string anno_residuo {
            get {
                return this.anno_residuoField;
            }
            set {
                this.anno_residuoField = value;
            }
        }
        
        public string numero_articolo {
            get {
                return this.numero_articoloField;
            }
            set {
                this.numero_articoloField = value;
            }
        }
        
        public string voce_economica {
            get {
                return this.voce_economicaField;
            }
            set {
                this.voce_economicaField = value;
            }
        }
        
        public decimal importo_bilancio {
            get {
                return System.Convert.ToDecimal(this.importo_bilancioField.ToString("F2"));
            }
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Currency)]
            set {
                this.importo_bilancioField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum bilancioGestione {
        
        COMPETENZA,
        
        RESIDUO,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class funzionario_delegato {
        
        private string codice_funzionario_delegatoField;
        
        private decimal importo_funzionario_delegatoField;
        
        private string tipologia_funzionario_delegatoField;
        
        private string numero_pagamento_funzionario_delegatoField;
        
        public string codice_funzionario_delegato {
            get {
                return this.codice_funzionario_delegatoField;
            }
            set {
                this.codice_funzionario_delegatoField = value;
            }
        }
        
        public decimal importo_funzionario_delegato {
            get {
                return System.Convert.ToDecimal(this.importo_funzionario_delegatoField.ToString("F2"));
            }
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Currency)]
            set {
                this.importo_funzionario_delegatoField = value;
            }
        }
        
        public string tipologia_funzionario_delegato {
            get {
                return this.tipologia_funzionario_delegatoField;
            }
            set {
                this.tipologia_funzionario_delegatoField = value;
            }
        }
        
        public string numero_pagamento_funzionario_delegato {
            get {
                return this.numero_pagamento_funzionario_delegatoField;
            }
            set {
                this.numero_pagamento_funzionario_delegatoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum mandatoInformazioni_beneficiarioTipo_pagamento {
        
        CASSA,
        
        [System.Xml.Serialization.XmlEnumAttribute("BONIFICO BANCARIO E POSTALE")]
        BONIFICOBANCARIOEPOSTALE,
        
        [System.Xml.Serialization.XmlEnumAttribute("SEPA CREDIT TRANSFER")]
        SEPACREDITTRANSFER,
        
        [System.Xml.Serialization.XmlEnumAttribute("BONIFICO ESTERO EURO")]
        BONIFICOESTEROEURO,
        
        [System.Xml.Serialization.XmlEnumAttribute("ACCREDITO CONTO CORRENTE POSTALE")]
        ACCREDITOCONTOCORRENTEPOSTALE,
        
        [System.Xml.Serialization.XmlEnumAttribute("ASSEGNO BANCARIO E POSTALE")]
        ASSEGNOBANCARIOEPOSTALE,
        
        [System.Xml.Serialization.XmlEnumAttribute("ASSEGNO CIRCOLARE")]
        ASSEGNOCIRCOLARE,
        
        F24EP,
        
        [System.Xml.Serialization.XmlEnumAttribute("ACCREDITO TESORERIA PROVINCIALE STATO PER TAB A")]
        ACCREDITOTESORERIAPROVINCIALESTATOPERTABA,
        
        [System.Xml.Serialization.XmlEnumAttribute("ACCREDITO TESORERIA PROVINCIALE STATO PER TAB B")]
        ACCREDITOTESORERIAPROVINCIALESTATOPERTABB,
        
        REGOLARIZZAZIONE,
        
        [System.Xml.Serialization.XmlEnumAttribute("VAGLIA POSTALE")]
        VAGLIAPOSTALE,
        
        [System.Xml.Serialization.XmlEnumAttribute("VAGLIA TESORO")]
        VAGLIATESORO,
        
        [System.Xml.Serialization.XmlEnumAttribute("ADDEBITO PREAUTORIZZATO")]
        ADDEBITOPREAUTORIZZATO,
        
        [System.Xml.Serialization.XmlEnumAttribute("DISPOSIZIONE DOCUMENTO ESTERNO")]
        DISPOSIZIONEDOCUMENTOESTERNO,
        
        COMPENSAZIONE,
        
        [System.Xml.Serialization.XmlEnumAttribute("REGOLARIZZAZIONE ACCREDITO BANCA D'ITALIA")]
        REGOLARIZZAZIONEACCREDITOBANCADITALIA,
        
        [System.Xml.Serialization.XmlEnumAttribute("AVVISO PAGOPA")]
        AVVISOPAGOPA,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum mandatoInformazioni_beneficiarioDestinazione {
        
        LIBERA,
        
        VINCOLATA,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum mandatoInformazioni_beneficiarioTipo_contabilita_ente_ricevente {
        
        INFRUTTIFERA,
        
        FRUTTIFERA,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum mandatoInformazioni_beneficiarioTipo_postalizzazione {
        
        [System.Xml.Serialization.XmlEnumAttribute("POSTA ORDINARIA")]
        POSTAORDINARIA,
        
        RACCOMANDATA,
        
        [System.Xml.Serialization.XmlEnumAttribute("RACCOMANDATA CON AVVISO DI RICEVIMENTO")]
        RACCOMANDATACONAVVISODIRICEVIMENTO,
        
        ASSICURATA,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum mandatoInformazioni_beneficiarioBolloAssoggettamento_bollo {
        
        [System.Xml.Serialization.XmlEnumAttribute("ESENTE BOLLO")]
        ESENTEBOLLO,
        
        [System.Xml.Serialization.XmlEnumAttribute("ASSOGGETTATO BOLLO A CARICO ENTE")]
        ASSOGGETTATOBOLLOACARICOENTE,
        
        [System.Xml.Serialization.XmlEnumAttribute("ASSOGGETTATO BOLLO A CARICO BENEFICIARIO")]
        ASSOGGETTATOBOLLOACARICOBENEFICIARIO,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum mandatoInformazioni_beneficiarioSpeseSoggetto_destinatario_delle_spese {
        
        [System.Xml.Serialization.XmlEnumAttribute("CARICO ENTE")]
        CARICOENTE,
        
        [System.Xml.Serialization.XmlEnumAttribute("CARICO BENEFICIARIO")]
        CARICOBENEFICIARIO,
        
        ESENTE,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class sostituzione_mandato {
        
        private string numero_mandato_da_sostituireField;
        
        private string progressivo_beneficiario_da_sostituireField;
        
        private string esercizio_mandato_da_sostituireField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string numero_mandato_da_sostituire {
            get {
                return this.numero_mandato_da_sostituireField;
            }
            set {
                this.numero_mandato_da_sostituireField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string progressivo_beneficiario_da_sostituire {
            get {
                return this.progressivo_beneficiario_da_sostituireField;
            }
            set {
                this.progressivo_beneficiario_da_sostituireField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string esercizio_mandato_da_sostituire {
            get {
                return this.esercizio_mandato_da_sostituireField;
            }
            set {
                this.esercizio_mandato_da_sostituireField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ctDati_a_disposizione_ente_mandato_MIUR {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum reversaleInformazioni_versanteTipo_riscossione {
        
        CASSA,
        
        REGOLARIZZAZIONE,
        
        [System.Xml.Serialization.XmlEnumAttribute("ACCREDITO BANCA D'ITALIA")]
        ACCREDITOBANCADITALIA,
        
        [System.Xml.Serialization.XmlEnumAttribute("REGOLARIZZAZIONE ACCREDITO BANCA D'ITALIA")]
        REGOLARIZZAZIONEACCREDITOBANCADITALIA,
        
        [System.Xml.Serialization.XmlEnumAttribute("PRELIEVO DA CC POSTALE")]
        PRELIEVODACCPOSTALE,
        
        COMPENSAZIONE,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum reversaleInformazioni_versanteTipo_entrata {
        
        INFRUTTIFERO,
        
        FRUTTIFERO,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum reversaleInformazioni_versanteDestinazione {
        
        LIBERA,
        
        VINCOLATA,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum reversaleInformazioni_versanteBolloAssoggettamento_bollo {
        
        [System.Xml.Serialization.XmlEnumAttribute("ESENTE BOLLO")]
        ESENTEBOLLO,
        
        [System.Xml.Serialization.XmlEnumAttribute("ASSOGGETTATO BOLLO A CARICO ENTE")]
        ASSOGGETTATOBOLLOACARICOENTE,
        
        [System.Xml.Serialization.XmlEnumAttribute("ASSOGGETTATO BOLLO A CARICO VERSANTE")]
        ASSOGGETTATOBOLLOACARICOVERSANTE,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class versante {
        
        private string anagrafica_versanteField;
        
        private string indirizzo_versanteField;
        
        private string cap_versanteField;
        
        private string localita_versanteField;
        
        private string provincia_versanteField;
        
        private string stato_versanteField;
        
        private string partita_iva_versanteField;
        
        private string codice_fiscale_versanteField;
        
        public string anagrafica_versante {
            get {
                return this.anagrafica_versanteField;
            }
            set {
                this.anagrafica_versanteField = value;
            }
        }
        
        public string indirizzo_versante {
            get {
                return this.indirizzo_versanteField;
            }
            set {
                this.indirizzo_versanteField = value;
            }
        }
        
        public string cap_versante {
            get {
                return this.cap_versanteField;
            }
            set {
                this.cap_versanteField = value;
            }
        }
        
        public string localita_versante {
            get {
                return this.localita_versanteField;
            }
            set {
                this.localita_versanteField = value;
            }
        }
        
        public string provincia_versante {
            get {
                return this.provincia_versanteField;
            }
            set {
                this.provincia_versanteField = value;
            }
        }
        
        public string stato_versante {
            get {
                return this.stato_versanteField;
            }
            set {
                this.stato_versanteField = value;
            }
        }
        
        public string partita_iva_versante {
            get {
                return this.partita_iva_versanteField;
            }
            set {
                this.partita_iva_versanteField = value;
            }
        }
        
        public string codice_fiscale_versante {
            get {
                return this.codice_fiscale_versanteField;
            }
            set {
                this.codice_fiscale_versanteField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class mandato_associato {
        
        private string numero_mandatoField;
        
        private string progressivo_beneficiarioField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string numero_mandato {
            get {
                return this.numero_mandatoField;
            }
            set {
                this.numero_mandatoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string progressivo_beneficiario {
            get {
                return this.progressivo_beneficiarioField;
            }
            set {
                this.progressivo_beneficiarioField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class sostituzione_reversale {
        
        private string numero_reversale_da_sostituireField;
        
        private string progressivo_versante_da_sostituireField;
        
        private string esercizio_reversale_da_sostituireField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string numero_reversale_da_sostituire {
            get {
                return this.numero_reversale_da_sostituireField;
            }
            set {
                this.numero_reversale_da_sostituireField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string progressivo_versante_da_sostituire {
            get {
                return this.progressivo_versante_da_sostituireField;
            }
            set {
                this.progressivo_versante_da_sostituireField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string esercizio_reversale_da_sostituire {
            get {
                return this.esercizio_reversale_da_sostituireField;
            }
            set {
                this.esercizio_reversale_da_sostituireField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ctDati_a_disposizione_ente_reversale_MIUR {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    public enum stLingua {
        
        ITALIANO,
        
        TEDESCO,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ctAvviso_pagoPA {
        
        private string codice_identificativo_enteField;
        
        private string numero_avvisoField;
        
        public string codice_identificativo_ente {
            get {
                return this.codice_identificativo_enteField;
            }
            set {
                this.codice_identificativo_enteField = value;
            }
        }
        
        public string numero_avviso {
            get {
                return this.numero_avvisoField;
            }
            set {
                this.numero_avvisoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ctClassificazione_dati_siope_entrate {
        
        private ctClassificazione_dati_siope_entrateDati_ARCONET_siope dati_ARCONET_siopeField;
        
        public ctClassificazione_dati_siope_entrateDati_ARCONET_siope dati_ARCONET_siope {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ctClassificazione_dati_siope_entrateDati_ARCONET_siope {
        
        private string codice_economico_siopeField;
        
        private decimal importo_codice_economico_siopeField;
        
        private string codice_UE_siopeField;
        
        private string codice_entrata_siopeField;
        
        public string codice_economico_siope {
            get {
                return this.codice_economico_siopeField;
            }
            set {
                this.codice_economico_siopeField = value;
            }
        }
        
        public decimal importo_codice_economico_siope {
            get {
                return System.Convert.ToDecimal(this.importo_codice_economico_siopeField.ToString("F2"));
            }
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Currency)]
            set {
                this.importo_codice_economico_siopeField = value;
            }
        }
        
        public string codice_UE_siope {
            get {
                return this.codice_UE_siopeField;
            }
            set {
                this.codice_UE_siopeField = value;
            }
        }
        
        public string codice_entrata_siope {
            get {
                return this.codice_entrata_siopeField;
            }
            set {
                this.codice_entrata_siopeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ctClassificazione_dati_siope_usciteDati_ARCONET_siope {
        
        private string codice_economico_siopeField;
        
        private decimal importo_codice_economico_siopeField;
        
        private string codice_UE_siopeField;
        
        private string codice_uscita_siopeField;
        
        private ctClassificazione_dati_siope_usciteDati_ARCONET_siopeCofog_siope[] cofog_siopeField;
        
        public string codice_economico_siope {
            get {
                return this.codice_economico_siopeField;
            }
            set {
                this.codice_economico_siopeField = value;
            }
        }
        
        public decimal importo_codice_economico_siope {
            get {
                return System.Convert.ToDecimal(this.importo_codice_economico_siopeField.ToString("F2"));
            }
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Currency)]
            set {
                this.importo_codice_economico_siopeField = value;
            }
        }
        
        public string codice_UE_siope {
            get {
                return this.codice_UE_siopeField;
            }
            set {
                this.codice_UE_siopeField = value;
            }
        }
        
        public string codice_uscita_siope {
            get {
                return this.codice_uscita_siopeField;
            }
            set {
                this.codice_uscita_siopeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("cofog_siope")]
        public ctClassificazione_dati_siope_usciteDati_ARCONET_siopeCofog_siope[] cofog_siope {
            get {
                return this.cofog_siopeField;
            }
            set {
                this.cofog_siopeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ctClassificazione_dati_siope_usciteDati_ARCONET_siopeCofog_siope {
        
        private string codice_cofog_siopeField;
        
        private decimal importo_cofog_siopeField;
        
        public string codice_cofog_siope {
            get {
                return this.codice_cofog_siopeField;
            }
            set {
                this.codice_cofog_siopeField = value;
            }
        }
        
        public decimal importo_cofog_siope {
            get {
                return System.Convert.ToDecimal(this.importo_cofog_siopeField.ToString("F2"));
            }
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Currency)]
            set {
                this.importo_cofog_siopeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    public enum stMotivo_esclusione_cig_siope {
        
        [System.Xml.Serialization.XmlEnumAttribute("CONTRATTO ESCLUSO")]
        CONTRATTOESCLUSO,
        
        [System.Xml.Serialization.XmlEnumAttribute("AFFIDAMENTO IN HOUSE")]
        AFFIDAMENTOINHOUSE,
        
        [System.Xml.Serialization.XmlEnumAttribute("SPESE DI PERSONALE")]
        SPESEDIPERSONALE,
        
        [System.Xml.Serialization.XmlEnumAttribute("SPESE ECONOMALI")]
        SPESEECONOMALI,
        
        [System.Xml.Serialization.XmlEnumAttribute("TRASFERIMENTO DI FONDI")]
        TRASFERIMENTODIFONDI,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    public enum stTipo_debito_commerciale {
        
        COMMERCIALE,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    public enum stTipo_debito_non_commerciale {
        
        NON_COMMERCIALE,
        
        IVA,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
    public enum ItemsChoiceType3 {
        
        anno_emissione_fattura_siope,
        
        codice_fiscale_emittente_siope,
        
        identificativo_lotto_sdi_siope,
        
        tipo_documento_analogico_siope,
        
        tipo_documento_siope_a,
        
        tipo_documento_siope_e,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum ctFattura_siopeTipo_documento_analogico_siope {
        
        FATTURA,
        
        DOC_EQUIVALENTE,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    public enum stTipo_documento_analogico {
        
        ANALOGICO,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    public enum stTipo_documento_elettronico {
        
        ELETTRONICO,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ctDati_fattura_siope {
        
        private string numero_fattura_siopeField;
        
        private decimal importo_siopeField;
        
        private System.DateTime data_scadenza_pagam_siopeField;
        
        private string motivo_scadenza_siopeField;
        
        private string natura_spesa_siopeField;
        
        public string numero_fattura_siope {
            get {
                return this.numero_fattura_siopeField;
            }
            set {
                this.numero_fattura_siopeField = value;
            }
        }
        
        public decimal importo_siope {
            get {
                return System.Convert.ToDecimal(this.importo_siopeField.ToString("F2"));
            }
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Currency)]
            set {
                this.importo_siopeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime data_scadenza_pagam_siope {
            get {
                return this.data_scadenza_pagam_siopeField;
            }
            set {
                this.data_scadenza_pagam_siopeField = value;
            }
        }
        
        public string motivo_scadenza_siope {
            get {
                return this.motivo_scadenza_siopeField;
            }
            set {
                this.motivo_scadenza_siopeField = value;
            }
        }
        
        public string natura_spesa_siope {
            get {
                return this.natura_spesa_siopeField;
            }
            set {
                this.natura_spesa_siopeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum sepa_credit_transferIdentificativo_category_purposeCode {
        
        BONU,
        
        CASH,
        
        CBLK,
        
        CCRD,
        
        CORT,
        
        DCRD,
        
        DIVI,
        
        DVPM,
        
        EPAY,
        
        FCOL,
        
        GOVT,
        
        HEDG,
        
        ICCP,
        
        IDCP,
        
        INTC,
        
        INTE,
        
        LOAN,
        
        MP2B,
        
        MP2P,
        
        OTHR,
        
        PENS,
        
        RPRE,
        
        RRCT,
        
        RVPM,
        
        SALA,
        
        SECU,
        
        SSBE,
        
        SUPP,
        
        TAXS,
        
        TRAD,
        
        TREA,
        
        VATX,
        
        WHLD,
    }
    

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#")]
    [System.Xml.Serialization.XmlRootAttribute("Signature", Namespace="http://www.w3.org/2000/09/xmldsig#", IsNullable=false)]
    public class SignatureType {
        
        private SignedInfoType signedInfoField;
        
        private SignatureValueType signatureValueField;
        
        private KeyInfoType keyInfoField;
        
        private ObjectType[] objectField;
        
        private string idField;
        
        public SignedInfoType SignedInfo {
            get {
                return this.signedInfoField;
            }
            set {
                this.signedInfoField = value;
            }
        }
        
        public SignatureValueType SignatureValue {
            get {
                return this.signatureValueField;
            }
            set {
                this.signatureValueField = value;
            }
        }
        
        public KeyInfoType KeyInfo {
            get {
                return this.keyInfoField;
            }
            set {
                this.keyInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Object")]
        public ObjectType[] Object {
            get {
                return this.objectField;
            }
            set {
                this.objectField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#")]
    [System.Xml.Serialization.XmlRootAttribute("SignedInfo", Namespace="http://www.w3.org/2000/09/xmldsig#", IsNullable=false)]
    public class SignedInfoType {
        
        private CanonicalizationMethodType canonicalizationMethodField;
        
        private SignatureMethodType signatureMethodField;
        
        private ReferenceType[] referenceField;
        
        private string idField;
        
        public CanonicalizationMethodType CanonicalizationMethod {
            get {
                return this.canonicalizationMethodField;
            }
            set {
                this.canonicalizationMethodField = value;
            }
        }
        
        public SignatureMethodType SignatureMethod {
            get {
                return this.signatureMethodField;
            }
            set {
                this.signatureMethodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Reference")]
        public ReferenceType[] Reference {
            get {
                return this.referenceField;
            }
            set {
                this.referenceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#")]
    [System.Xml.Serialization.XmlRootAttribute("CanonicalizationMethod", Namespace="http://www.w3.org/2000/09/xmldsig#", IsNullable=false)]
    public class CanonicalizationMethodType {
        
        private System.Xml.XmlNode[] anyField;
        
        private string algorithmField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlNode[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="anyURI")]
        public string Algorithm {
            get {
                return this.algorithmField;
            }
            set {
                this.algorithmField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#")]
    public class X509IssuerSerialType {
        
        private string x509IssuerNameField;
        
        private string x509SerialNumberField;
        
        public string X509IssuerName {
            get {
                return this.x509IssuerNameField;
            }
            set {
                this.x509IssuerNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string X509SerialNumber {
            get {
                return this.x509SerialNumberField;
            }
            set {
                this.x509SerialNumberField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#")]
    [System.Xml.Serialization.XmlRootAttribute("SignatureMethod", Namespace="http://www.w3.org/2000/09/xmldsig#", IsNullable=false)]
    public class SignatureMethodType {
        
        private string hMACOutputLengthField;
        
        private System.Xml.XmlNode[] anyField;
        
        private string algorithmField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string HMACOutputLength {
            get {
                return this.hMACOutputLengthField;
            }
            set {
                this.hMACOutputLengthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlNode[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="anyURI")]
        public string Algorithm {
            get {
                return this.algorithmField;
            }
            set {
                this.algorithmField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#")]
    [System.Xml.Serialization.XmlRootAttribute("Reference", Namespace="http://www.w3.org/2000/09/xmldsig#", IsNullable=false)]
    public class ReferenceType {
        
        private TransformType[] transformsField;
        
        private DigestMethodType digestMethodField;
        
        private byte[] digestValueField;
        
        private string idField;
        
        private string uRIField;
        
        private string typeField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Transform", IsNullable=false)]
        public TransformType[] Transforms {
            get {
                return this.transformsField;
            }
            set {
                this.transformsField = value;
            }
        }
        
        public DigestMethodType DigestMethod {
            get {
                return this.digestMethodField;
            }
            set {
                this.digestMethodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] DigestValue {
            get {
                return this.digestValueField;
            }
            set {
                this.digestValueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="anyURI")]
        public string URI {
            get {
                return this.uRIField;
            }
            set {
                this.uRIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="anyURI")]
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#")]
    [System.Xml.Serialization.XmlRootAttribute("Transform", Namespace="http://www.w3.org/2000/09/xmldsig#", IsNullable=false)]
    public class TransformType {
        
        private object[] itemsField;
        
        private string[] textField;
        
        private string algorithmField;
        
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("XPath", typeof(string))]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string[] Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="anyURI")]
        public string Algorithm {
            get {
                return this.algorithmField;
            }
            set {
                this.algorithmField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#")]
    [System.Xml.Serialization.XmlRootAttribute("DigestMethod", Namespace="http://www.w3.org/2000/09/xmldsig#", IsNullable=false)]
    public class DigestMethodType {
        
        private System.Xml.XmlNode[] anyField;
        
        private string algorithmField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlNode[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="anyURI")]
        public string Algorithm {
            get {
                return this.algorithmField;
            }
            set {
                this.algorithmField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#")]
    [System.Xml.Serialization.XmlRootAttribute("SignatureValue", Namespace="http://www.w3.org/2000/09/xmldsig#", IsNullable=false)]
    public class SignatureValueType {
        
        private string idField;
        
        private byte[] valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="base64Binary")]
        public byte[] Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#")]
    [System.Xml.Serialization.XmlRootAttribute("KeyInfo", Namespace="http://www.w3.org/2000/09/xmldsig#", IsNullable=false)]
    public class KeyInfoType {
        
        private object[] itemsField;
        
        private ItemsChoiceType2[] itemsElementNameField;
        
        private string[] textField;
        
        private string idField;
        
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("KeyName", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("KeyValue", typeof(KeyValueType))]
        [System.Xml.Serialization.XmlElementAttribute("MgmtData", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("PGPData", typeof(PGPDataType))]
        [System.Xml.Serialization.XmlElementAttribute("RetrievalMethod", typeof(RetrievalMethodType))]
        [System.Xml.Serialization.XmlElementAttribute("SPKIData", typeof(SPKIDataType))]
        [System.Xml.Serialization.XmlElementAttribute("X509Data", typeof(X509DataType))]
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
        public ItemsChoiceType2[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string[] Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#")]
    [System.Xml.Serialization.XmlRootAttribute("KeyValue", Namespace="http://www.w3.org/2000/09/xmldsig#", IsNullable=false)]
    public class KeyValueType {
        
        private object itemField;
        
        private string[] textField;
        
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("DSAKeyValue", typeof(DSAKeyValueType))]
        [System.Xml.Serialization.XmlElementAttribute("RSAKeyValue", typeof(RSAKeyValueType))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#")]
    [System.Xml.Serialization.XmlRootAttribute("DSAKeyValue", Namespace="http://www.w3.org/2000/09/xmldsig#", IsNullable=false)]
    public class DSAKeyValueType {
        
        private byte[] pField;
        
        private byte[] qField;
        
        private byte[] gField;
        
        private byte[] yField;
        
        private byte[] jField;
        
        private byte[] seedField;
        
        private byte[] pgenCounterField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] P {
            get {
                return this.pField;
            }
            set {
                this.pField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] Q {
            get {
                return this.qField;
            }
            set {
                this.qField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] G {
            get {
                return this.gField;
            }
            set {
                this.gField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] Y {
            get {
                return this.yField;
            }
            set {
                this.yField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] J {
            get {
                return this.jField;
            }
            set {
                this.jField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] Seed {
            get {
                return this.seedField;
            }
            set {
                this.seedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] PgenCounter {
            get {
                return this.pgenCounterField;
            }
            set {
                this.pgenCounterField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#")]
    [System.Xml.Serialization.XmlRootAttribute("RSAKeyValue", Namespace="http://www.w3.org/2000/09/xmldsig#", IsNullable=false)]
    public class RSAKeyValueType {
        
        private byte[] modulusField;
        
        private byte[] exponentField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] Modulus {
            get {
                return this.modulusField;
            }
            set {
                this.modulusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] Exponent {
            get {
                return this.exponentField;
            }
            set {
                this.exponentField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#")]
    [System.Xml.Serialization.XmlRootAttribute("PGPData", Namespace="http://www.w3.org/2000/09/xmldsig#", IsNullable=false)]
    public class PGPDataType {
        
        private object[] itemsField;
        
        private ItemsChoiceType1[] itemsElementNameField;
        
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("PGPKeyID", typeof(byte[]), DataType="base64Binary")]
        [System.Xml.Serialization.XmlElementAttribute("PGPKeyPacket", typeof(byte[]), DataType="base64Binary")]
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
        public ItemsChoiceType1[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#", IncludeInSchema=false)]
    public enum ItemsChoiceType1 {
        
        [System.Xml.Serialization.XmlEnumAttribute("##any:")]
        Item,
        
        PGPKeyID,
        
        PGPKeyPacket,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#")]
    [System.Xml.Serialization.XmlRootAttribute("RetrievalMethod", Namespace="http://www.w3.org/2000/09/xmldsig#", IsNullable=false)]
    public class RetrievalMethodType {
        
        private TransformType[] transformsField;
        
        private string uRIField;
        
        private string typeField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Transform", IsNullable=false)]
        public TransformType[] Transforms {
            get {
                return this.transformsField;
            }
            set {
                this.transformsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="anyURI")]
        public string URI {
            get {
                return this.uRIField;
            }
            set {
                this.uRIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="anyURI")]
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#")]
    [System.Xml.Serialization.XmlRootAttribute("SPKIData", Namespace="http://www.w3.org/2000/09/xmldsig#", IsNullable=false)]
    public class SPKIDataType {
        
        private byte[][] sPKISexpField;
        
        private System.Xml.XmlElement anyField;
        
        [System.Xml.Serialization.XmlElementAttribute("SPKISexp", DataType="base64Binary")]
        public byte[][] SPKISexp {
            get {
                return this.sPKISexpField;
            }
            set {
                this.sPKISexpField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#")]
    [System.Xml.Serialization.XmlRootAttribute("X509Data", Namespace="http://www.w3.org/2000/09/xmldsig#", IsNullable=false)]
    public class X509DataType {
        
        private object[] itemsField;
        
        private ItemsChoiceType[] itemsElementNameField;
        
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("X509CRL", typeof(byte[]), DataType="base64Binary")]
        [System.Xml.Serialization.XmlElementAttribute("X509Certificate", typeof(byte[]), DataType="base64Binary")]
        [System.Xml.Serialization.XmlElementAttribute("X509IssuerSerial", typeof(X509IssuerSerialType))]
        [System.Xml.Serialization.XmlElementAttribute("X509SKI", typeof(byte[]), DataType="base64Binary")]
        [System.Xml.Serialization.XmlElementAttribute("X509SubjectName", typeof(string))]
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
        public ItemsChoiceType[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#", IncludeInSchema=false)]
    public enum ItemsChoiceType {
        
        [System.Xml.Serialization.XmlEnumAttribute("##any:")]
        Item,
        
        X509CRL,
        
        X509Certificate,
        
        X509IssuerSerial,
        
        X509SKI,
        
        X509SubjectName,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#", IncludeInSchema=false)]
    public enum ItemsChoiceType2 {
        
        [System.Xml.Serialization.XmlEnumAttribute("##any:")]
        Item,
        
        KeyName,
        
        KeyValue,
        
        MgmtData,
        
        PGPData,
        
        RetrievalMethod,
        
        SPKIData,
        
        X509Data,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#")]
    [System.Xml.Serialization.XmlRootAttribute("Object", Namespace="http://www.w3.org/2000/09/xmldsig#", IsNullable=false)]
    public class ObjectType {
        
        private System.Xml.XmlNode[] anyField;
        
        private string idField;
        
        private string mimeTypeField;
        
        private string encodingField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlNode[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MimeType {
            get {
                return this.mimeTypeField;
            }
            set {
                this.mimeTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="anyURI")]
        public string Encoding {
            get {
                return this.encodingField;
            }
            set {
                this.encodingField = value;
            }
        }
    }
}
