namespace NorriDor.IVP
{

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:www.agenziaentrate.gov.it:specificheTecniche:sco:ivp")]
    public class Frontespizio_IVP_Type
    {

        private string codiceFiscaleField;

        private string annoImpostaField;

        private string partitaIVAField;

        private string pIVAControllanteField;

        private Frontespizio_IVP_TypeUltimoMese ultimoMeseField;

        private bool ultimoMeseFieldSpecified;

        private sbyte liquidazioneGruppoField;

        private bool liquidazioneGruppoFieldSpecified;

        private string cFDichiaranteField;

        private Frontespizio_IVP_TypeCodiceCaricaDichiarante codiceCaricaDichiaranteField;

        private bool codiceCaricaDichiaranteFieldSpecified;

        private string codiceFiscaleSocietaField;

        private sbyte firmaDichiarazioneField;

        private string cFIntermediarioField;

        private Frontespizio_IVP_TypeImpegnoPresentazione impegnoPresentazioneField;

        private bool impegnoPresentazioneFieldSpecified;

        private string dataImpegnoField;

        private sbyte firmaIntermediarioField;

        private bool firmaIntermediarioFieldSpecified;

        private sbyte flagConfermaField;

        private bool flagConfermaFieldSpecified;

        private string identificativoProdSoftwareField;

        /// <remarks/>
        public string CodiceFiscale
        {
            get
            {
                return this.codiceFiscaleField;
            }
            set
            {
                this.codiceFiscaleField = value;
            }
        }

        /// <remarks/>
        public string AnnoImposta
        {
            get
            {
                return this.annoImpostaField;
            }
            set
            {
                this.annoImpostaField = value;
            }
        }

        /// <remarks/>
        public string PartitaIVA
        {
            get
            {
                return this.partitaIVAField;
            }
            set
            {
                this.partitaIVAField = value;
            }
        }

        /// <remarks/>
        public string PIVAControllante
        {
            get
            {
                return this.pIVAControllanteField;
            }
            set
            {
                this.pIVAControllanteField = value;
            }
        }

        /// <remarks/>
        public Frontespizio_IVP_TypeUltimoMese UltimoMese
        {
            get
            {
                return this.ultimoMeseField;
            }
            set
            {
                this.ultimoMeseField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UltimoMeseSpecified
        {
            get
            {
                return this.ultimoMeseFieldSpecified;
            }
            set
            {
                this.ultimoMeseFieldSpecified = value;
            }
        }

        /// <remarks/>
        public sbyte LiquidazioneGruppo
        {
            get
            {
                return this.liquidazioneGruppoField;
            }
            set
            {
                this.liquidazioneGruppoField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LiquidazioneGruppoSpecified
        {
            get
            {
                return this.liquidazioneGruppoFieldSpecified;
            }
            set
            {
                this.liquidazioneGruppoFieldSpecified = value;
            }
        }

        /// <remarks/>
        public string CFDichiarante
        {
            get
            {
                return this.cFDichiaranteField;
            }
            set
            {
                this.cFDichiaranteField = value;
            }
        }

        /// <remarks/>
        public Frontespizio_IVP_TypeCodiceCaricaDichiarante CodiceCaricaDichiarante
        {
            get
            {
                return this.codiceCaricaDichiaranteField;
            }
            set
            {
                this.codiceCaricaDichiaranteField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CodiceCaricaDichiaranteSpecified
        {
            get
            {
                return this.codiceCaricaDichiaranteFieldSpecified;
            }
            set
            {
                this.codiceCaricaDichiaranteFieldSpecified = value;
            }
        }

        /// <remarks/>
        public string CodiceFiscaleSocieta
        {
            get
            {
                return this.codiceFiscaleSocietaField;
            }
            set
            {
                this.codiceFiscaleSocietaField = value;
            }
        }

        /// <remarks/>
        public sbyte FirmaDichiarazione
        {
            get
            {
                return this.firmaDichiarazioneField;
            }
            set
            {
                this.firmaDichiarazioneField = value;
            }
        }

        /// <remarks/>
        public string CFIntermediario
        {
            get
            {
                return this.cFIntermediarioField;
            }
            set
            {
                this.cFIntermediarioField = value;
            }
        }

        /// <remarks/>
        public Frontespizio_IVP_TypeImpegnoPresentazione ImpegnoPresentazione
        {
            get
            {
                return this.impegnoPresentazioneField;
            }
            set
            {
                this.impegnoPresentazioneField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ImpegnoPresentazioneSpecified
        {
            get
            {
                return this.impegnoPresentazioneFieldSpecified;
            }
            set
            {
                this.impegnoPresentazioneFieldSpecified = value;
            }
        }

        /// <remarks/>
        public string DataImpegno
        {
            get
            {
                return this.dataImpegnoField;
            }
            set
            {
                this.dataImpegnoField = value;
            }
        }

        /// <remarks/>
        public sbyte FirmaIntermediario
        {
            get
            {
                return this.firmaIntermediarioField;
            }
            set
            {
                this.firmaIntermediarioField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FirmaIntermediarioSpecified
        {
            get
            {
                return this.firmaIntermediarioFieldSpecified;
            }
            set
            {
                this.firmaIntermediarioFieldSpecified = value;
            }
        }

        /// <remarks/>
        public sbyte FlagConferma
        {
            get
            {
                return this.flagConfermaField;
            }
            set
            {
                this.flagConfermaField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FlagConfermaSpecified
        {
            get
            {
                return this.flagConfermaFieldSpecified;
            }
            set
            {
                this.flagConfermaFieldSpecified = value;
            }
        }

        /// <remarks/>
        public string IdentificativoProdSoftware
        {
            get
            {
                return this.identificativoProdSoftwareField;
            }
            set
            {
                this.identificativoProdSoftwareField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "urn:www.agenziaentrate.gov.it:specificheTecniche:sco:ivp")]
    public class DatiContabili_IVP_TypeModulo
    {

        private DatiContabili_IVP_TypeModuloNumeroModulo numeroModuloField;

        private DatiContabili_IVP_TypeModuloMese meseField;

        private bool meseFieldSpecified;

        private DatiContabili_IVP_TypeModuloTrimestre trimestreField;

        private bool trimestreFieldSpecified;

        private sbyte subfornituraField;

        private bool subfornituraFieldSpecified;

        private Eventi_Ecc_Type eventiEccezionaliField;

        private bool eventiEccezionaliFieldSpecified;

        private sbyte operazioniStraordinarieField;

        private bool operazioniStraordinarieFieldSpecified;

        private string totaleOperazioniAttiveField;

        private string totaleOperazioniPassiveField;

        private string ivaEsigibileField;

        private string ivaDetrattaField;

        private string ivaDovutaField;

        private string ivaCreditoField;

        private string debitoPrecedenteField;

        private string creditoPeriodoPrecedenteField;

        private string creditoAnnoPrecedenteField;

        private string versamentiAutoUEField;

        private string creditiImpostaField;

        private string interessiDovutiField;

        private DatiContabili_IVP_TypeModuloMetodo metodoField;

        private bool metodoFieldSpecified;

        private string accontoField;

        private string importoDaVersareField;

        private string importoACreditoField;

        /// <remarks/>
        public DatiContabili_IVP_TypeModuloNumeroModulo NumeroModulo
        {
            get
            {
                return this.numeroModuloField;
            }
            set
            {
                this.numeroModuloField = value;
            }
        }

        /// <remarks/>
        public DatiContabili_IVP_TypeModuloMese Mese
        {
            get
            {
                return this.meseField;
            }
            set
            {
                this.meseField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MeseSpecified
        {
            get
            {
                return this.meseFieldSpecified;
            }
            set
            {
                this.meseFieldSpecified = value;
            }
        }

        /// <remarks/>
        public DatiContabili_IVP_TypeModuloTrimestre Trimestre
        {
            get
            {
                return this.trimestreField;
            }
            set
            {
                this.trimestreField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TrimestreSpecified
        {
            get
            {
                return this.trimestreFieldSpecified;
            }
            set
            {
                this.trimestreFieldSpecified = value;
            }
        }

        /// <remarks/>
        public sbyte Subfornitura
        {
            get
            {
                return this.subfornituraField;
            }
            set
            {
                this.subfornituraField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SubfornituraSpecified
        {
            get
            {
                return this.subfornituraFieldSpecified;
            }
            set
            {
                this.subfornituraFieldSpecified = value;
            }
        }

        /// <remarks/>
        public Eventi_Ecc_Type EventiEccezionali
        {
            get
            {
                return this.eventiEccezionaliField;
            }
            set
            {
                this.eventiEccezionaliField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EventiEccezionaliSpecified
        {
            get
            {
                return this.eventiEccezionaliFieldSpecified;
            }
            set
            {
                this.eventiEccezionaliFieldSpecified = value;
            }
        }

        /// <remarks/>
        public sbyte OperazioniStraordinarie
        {
            get
            {
                return this.operazioniStraordinarieField;
            }
            set
            {
                this.operazioniStraordinarieField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OperazioniStraordinarieSpecified
        {
            get
            {
                return this.operazioniStraordinarieFieldSpecified;
            }
            set
            {
                this.operazioniStraordinarieFieldSpecified = value;
            }
        }

        /// <remarks/>
        public string TotaleOperazioniAttive
        {
            get
            {
                return this.totaleOperazioniAttiveField;
            }
            set
            {
                this.totaleOperazioniAttiveField = value;
            }
        }

        /// <remarks/>
        public string TotaleOperazioniPassive
        {
            get
            {
                return this.totaleOperazioniPassiveField;
            }
            set
            {
                this.totaleOperazioniPassiveField = value;
            }
        }

        /// <remarks/>
        public string IvaEsigibile
        {
            get
            {
                return this.ivaEsigibileField;
            }
            set
            {
                this.ivaEsigibileField = value;
            }
        }

        /// <remarks/>
        public string IvaDetratta
        {
            get
            {
                return this.ivaDetrattaField;
            }
            set
            {
                this.ivaDetrattaField = value;
            }
        }

        /// <remarks/>
        public string IvaDovuta
        {
            get
            {
                return this.ivaDovutaField;
            }
            set
            {
                this.ivaDovutaField = value;
            }
        }

        /// <remarks/>
        public string IvaCredito
        {
            get
            {
                return this.ivaCreditoField;
            }
            set
            {
                this.ivaCreditoField = value;
            }
        }

        /// <remarks/>
        public string DebitoPrecedente
        {
            get
            {
                return this.debitoPrecedenteField;
            }
            set
            {
                this.debitoPrecedenteField = value;
            }
        }

        /// <remarks/>
        public string CreditoPeriodoPrecedente
        {
            get
            {
                return this.creditoPeriodoPrecedenteField;
            }
            set
            {
                this.creditoPeriodoPrecedenteField = value;
            }
        }

        /// <remarks/>
        public string CreditoAnnoPrecedente
        {
            get
            {
                return this.creditoAnnoPrecedenteField;
            }
            set
            {
                this.creditoAnnoPrecedenteField = value;
            }
        }

        /// <remarks/>
        public string VersamentiAutoUE
        {
            get
            {
                return this.versamentiAutoUEField;
            }
            set
            {
                this.versamentiAutoUEField = value;
            }
        }

        /// <remarks/>
        public string CreditiImposta
        {
            get
            {
                return this.creditiImpostaField;
            }
            set
            {
                this.creditiImpostaField = value;
            }
        }

        /// <remarks/>
        public string InteressiDovuti
        {
            get
            {
                return this.interessiDovutiField;
            }
            set
            {
                this.interessiDovutiField = value;
            }
        }

        /// <remarks/>
        public DatiContabili_IVP_TypeModuloMetodo Metodo
        {
            get
            {
                return this.metodoField;
            }
            set
            {
                this.metodoField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MetodoSpecified
        {
            get
            {
                return this.metodoFieldSpecified;
            }
            set
            {
                this.metodoFieldSpecified = value;
            }
        }

        /// <remarks/>
        public string Acconto
        {
            get
            {
                return this.accontoField;
            }
            set
            {
                this.accontoField = value;
            }
        }

        /// <remarks/>
        public string ImportoDaVersare
        {
            get
            {
                return this.importoDaVersareField;
            }
            set
            {
                this.importoDaVersareField = value;
            }
        }

        /// <remarks/>
        public string ImportoACredito
        {
            get
            {
                return this.importoACreditoField;
            }
            set
            {
                this.importoACreditoField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:www.agenziaentrate.gov.it:specificheTecniche:sco:ivp")]
    public class Intestazione_IVP_Type
    {

        private Intestazione_IVP_TypeCodiceFornitura codiceFornituraField;

        private string codiceFiscaleDichiaranteField;

        private Intestazione_IVP_TypeCodiceCarica codiceCaricaField;

        private bool codiceCaricaFieldSpecified;

        private string idSistemaField;

        /// <remarks/>
        public Intestazione_IVP_TypeCodiceFornitura CodiceFornitura
        {
            get
            {
                return this.codiceFornituraField;
            }
            set
            {
                this.codiceFornituraField = value;
            }
        }

        /// <remarks/>
        public string CodiceFiscaleDichiarante
        {
            get
            {
                return this.codiceFiscaleDichiaranteField;
            }
            set
            {
                this.codiceFiscaleDichiaranteField = value;
            }
        }

        /// <remarks/>
        public Intestazione_IVP_TypeCodiceCarica CodiceCarica
        {
            get
            {
                return this.codiceCaricaField;
            }
            set
            {
                this.codiceCaricaField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CodiceCaricaSpecified
        {
            get
            {
                return this.codiceCaricaFieldSpecified;
            }
            set
            {
                this.codiceCaricaFieldSpecified = value;
            }
        }

        /// <remarks/>
        public string IdSistema
        {
            get
            {
                return this.idSistemaField;
            }
            set
            {
                this.idSistemaField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:www.agenziaentrate.gov.it:specificheTecniche:sco:ivp")]
    [System.Xml.Serialization.XmlRootAttribute("Comunicazione", Namespace = "urn:www.agenziaentrate.gov.it:specificheTecniche:sco:ivp", IsNullable = false)]
    public class Comunicazione_IVP_Type : Documento_Type
    {

        private Frontespizio_IVP_Type frontespizioField;

        private DatiContabili_IVP_TypeModulo[] datiContabiliField;

        /// <remarks/>
        public Frontespizio_IVP_Type Frontespizio
        {
            get
            {
                return this.frontespizioField;
            }
            set
            {
                this.frontespizioField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Modulo", IsNullable = false)]
        public DatiContabili_IVP_TypeModulo[] DatiContabili
        {
            get
            {
                return this.datiContabiliField;
            }
            set
            {
                this.datiContabiliField = value;
            }
        }

        

        public void InitDatiContabili(int NumeroModuli)
        {
            DatiContabili = new DatiContabili_IVP_TypeModulo[NumeroModuli];

            for (int i = 0; i < NumeroModuli; i++)
            {
                DatiContabili[i] = new DatiContabili_IVP_TypeModulo();
            }

        }

        public void SetDatiContabili(DatiContabili_IVP_TypeModulo modulo, int Index)
        {
          
            DatiContabili[Index] = modulo;
        }
    }
}
