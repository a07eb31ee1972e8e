using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml.Linq;
using NorriDor.RENVONOR;

using System.Xml.Serialization;
#pragma warning disable CA2225 // Gli operatori devono avere metodi con nome alternativo
#pragma warning disable CA1020 // Evitare spazi dei nomi con pochi tipi

namespace NorriDor.RENVONOR {
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
	[ComVisibleAttribute(true)]
	[GuidAttribute("FE027129-C4C1-4637-BDEB-5CA582B51042")]
	[ClassInterfaceAttribute(ClassInterfaceType.AutoDual)]
	public class reversale {

		private reversaleTipo_operazione tipo_operazioneField;

		private string numero_reversaleField;

		private System.DateTime data_reversaleField;

		private decimal importo_reversaleField;

		private string conto_evidenzaField;

		private bilancio[] bilancioField;

		private reversaleInformazioni_versante[] informazioni_versanteField;

		private object itemField;

		/// <remarks/>
		public reversaleTipo_operazione tipo_operazione {
			get {
				return this.tipo_operazioneField;
			}
			set {
				this.tipo_operazioneField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
		public string numero_reversale {
			get {
				return this.numero_reversaleField;
			}
			set {
				this.numero_reversaleField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(DataType="date")]
		public System.DateTime data_reversale {
			get {
				return this.data_reversaleField;
			}
			set {
				this.data_reversaleField = value;
			}
		}

        /// <remarks/>
        public decimal importo_reversale
        {
            get
            {
                return Convert.ToDecimal(importo_reversaleField.ToString("F2"));
            }
            [param: MarshalAs(UnmanagedType.Currency)]
            set
            {
                this.importo_reversaleField = value;
            }
        }

		/// <remarks/>
		public string conto_evidenza {
			get {
				return this.conto_evidenzaField;
			}
			set {
				this.conto_evidenzaField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("bilancio")]
		public bilancio[] bilancio {
			get {
				return this.bilancioField;
			}
			set {
				this.bilancioField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("informazioni_versante")]
		public reversaleInformazioni_versante[] informazioni_versante {
			get {
				return this.informazioni_versanteField;
			}
			set {
				this.informazioni_versanteField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("dati_a_disposizione_ente_reversale", typeof(anyTAG))]
		[System.Xml.Serialization.XmlElementAttribute("dati_a_disposizione_ente_reversale_MIUR", typeof(ctDati_a_disposizione_ente_reversale_MIUR))]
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
				Array.Resize(ref bilancioField, this.bilancio.Length + 1);
            }

            this.bilancio[this.bilancio.Length - 1] = b;
        }
        public void AddVersante(reversaleInformazioni_versante v)
        {
            if (informazioni_versanteField == null)
            {
				informazioni_versante = new reversaleInformazioni_versante[1];
            }
            else
            {
				Array.Resize(ref informazioni_versanteField, informazioni_versante.Length + 1);
            }
            informazioni_versante[informazioni_versante.Length - 1] = v;
        }

    }

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[ComVisibleAttribute(true)]
	[GuidAttribute("9315EC95-DB38-4C07-8295-44FC93632735")]
	[ClassInterfaceAttribute(ClassInterfaceType.AutoDual)]
	public class reversaleInformazioni_versante {

		private string progressivo_versanteField;

		private decimal importo_versanteField;

		private reversaleInformazioni_versanteTipo_riscossione tipo_riscossioneField;

		private string numero_ccpField;

		private reversaleInformazioni_versanteTipo_entrata tipo_entrataField;

		private bool tipo_entrataFieldSpecified;

		private reversaleInformazioni_versanteDestinazione destinazioneField;

		private bool destinazioneFieldSpecified;

		private reversaleInformazioni_versanteClassificazione[] classificazioneField;

		private reversaleInformazioni_versanteBollo bolloField;

		private versante versanteField;

		private string causaleField;

		private reversaleInformazioni_versanteSospeso[] sospesoField;

		private mandato_associato[] mandato_associatoField;

		private reversaleInformazioni_versanteInformazioni_aggiuntive informazioni_aggiuntiveField;

		private sostituzione_reversale sostituzione_reversaleField;

		private anyTAG dati_a_disposizione_ente_versanteField;

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
		public string progressivo_versante {
			get {
				return this.progressivo_versanteField;
			}
			set {
				this.progressivo_versanteField = value;
			}
		}

		/// <remarks/>
public decimal importo_versante {
			get {
				return Convert.ToDecimal(importo_versanteField.ToString("F2"));
			}
			[param: MarshalAs(UnmanagedType.Currency)]
			set {
				this.importo_versanteField = value;
			}
		}

		/// <remarks/>
		public reversaleInformazioni_versanteTipo_riscossione tipo_riscossione {
			get {
				return this.tipo_riscossioneField;
			}
			set {
				this.tipo_riscossioneField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
		public string numero_ccp {
			get {
				return this.numero_ccpField;
			}
			set {
				this.numero_ccpField = value;
			}
		}

		/// <remarks/>
		public reversaleInformazioni_versanteTipo_entrata tipo_entrata {
			get {
				return this.tipo_entrataField;
			}
			set {
				this.tipo_entrataField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool tipo_entrataSpecified {
			get {
				return this.tipo_entrataFieldSpecified;
			}
			set {
				this.tipo_entrataFieldSpecified = value;
			}
		}

		/// <remarks/>
		public reversaleInformazioni_versanteDestinazione destinazione {
			get {
				return this.destinazioneField;
			}
			set {
				this.destinazioneField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool destinazioneSpecified {
			get {
				return this.destinazioneFieldSpecified;
			}
			set {
				this.destinazioneFieldSpecified = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("classificazione")]
		public reversaleInformazioni_versanteClassificazione[] classificazione {
			get {
				return this.classificazioneField;
			}
			set {
				this.classificazioneField = value;
			}
		}

		/// <remarks/>
		public reversaleInformazioni_versanteBollo bollo {
			get {
				return this.bolloField;
			}
			set {
				this.bolloField = value;
			}
		}

		/// <remarks/>
		public versante versante {
			get {
				return this.versanteField;
			}
			set {
				this.versanteField = value;
			}
		}

		/// <remarks/>
		public string causale {
			get {
				return this.causaleField;
			}
			set {
				this.causaleField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("sospeso")]
		public reversaleInformazioni_versanteSospeso[] sospeso {
			get {
				return this.sospesoField;
			}
			set {
				this.sospesoField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("mandato_associato")]
		public mandato_associato[] mandato_associato {
			get {
				return this.mandato_associatoField;
			}
			set {
				this.mandato_associatoField = value;
			}
		}

		/// <remarks/>
		public reversaleInformazioni_versanteInformazioni_aggiuntive informazioni_aggiuntive {
			get {
				return this.informazioni_aggiuntiveField;
			}
			set {
				this.informazioni_aggiuntiveField = value;
			}
		}

		/// <remarks/>
		public sostituzione_reversale sostituzione_reversale {
			get {
				return this.sostituzione_reversaleField;
			}
			set {
				this.sostituzione_reversaleField = value;
			}
		}

		/// <remarks/>
		public anyTAG dati_a_disposizione_ente_versante {
			get {
				return this.dati_a_disposizione_ente_versanteField;
			}
			set {
				this.dati_a_disposizione_ente_versanteField = value;
			}
		}
		public void AddSospeso(reversaleInformazioni_versanteSospeso s)
		{
            if (sospeso == null)
            {
				sospeso = new reversaleInformazioni_versanteSospeso[1];
            }
            else
            {
				Array.Resize(ref sospesoField, sospeso.Length + 1);

            }
            sospeso[sospeso.Length - 1] = s;
        }

        public void AddClassificazione(reversaleInformazioni_versanteClassificazione c)
        {
            if (classificazione == null)
            {
				classificazione = new reversaleInformazioni_versanteClassificazione[1];
            }
            else
            {
				Array.Resize(ref classificazioneField, classificazione.Length + 1);
            }
            classificazione[classificazione.Length - 1] = c;
        }

        public void RimuoviClassificazione()
        {
			classificazione = null;
        }

        public void AddMandatoAssociato(mandato_associato m)
        {
			if(this.mandato_associato== null)
            {
				this.mandato_associato = new mandato_associato[1];
            }
            else
            {
				Array.Resize(ref mandato_associatoField, this.mandato_associato.Length + 1);
            } 
			this.mandato_associato[this.mandato_associato.Length - 1] = m;
        }
    }


	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	public class reversaleInformazioni_versanteClassificazione {

		private string codice_cgeField;

		private string codice_cupField;

		private decimal importoField;

		private ctClassificazione_dati_siope_entrate classificazione_dati_siope_entrateField;

		/// <remarks/>
		public string codice_cge {
			get {
				return this.codice_cgeField;
			}
			set {
				this.codice_cgeField = value;
			}
		}

		/// <remarks/>
		public string codice_cup {
			get {
				return this.codice_cupField;
			}
			set {
				this.codice_cupField = value;
			}
		}

        /// <remarks/>
        public decimal importo
        {
            get
            {
                return Convert.ToDecimal(importoField.ToString("F2"));
            }
            [param: MarshalAs(UnmanagedType.Currency)]
            set
            {
                this.importoField = value;
            }
        }

		/// <remarks/>
		public ctClassificazione_dati_siope_entrate classificazione_dati_siope_entrate {
			get {
				return this.classificazione_dati_siope_entrateField;
			}
			set {
				this.classificazione_dati_siope_entrateField = value;
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	public class reversaleInformazioni_versanteBollo {

		private reversaleInformazioni_versanteBolloAssoggettamento_bollo assoggettamento_bolloField;

		private string causale_esenzione_bolloField;

		/// <remarks/>
		public reversaleInformazioni_versanteBolloAssoggettamento_bollo assoggettamento_bollo {
			get {
				return this.assoggettamento_bolloField;
			}
			set {
				this.assoggettamento_bolloField = value;
			}
		}

		/// <remarks/>
		public string causale_esenzione_bollo {
			get {
				return this.causale_esenzione_bolloField;
			}
			set {
				this.causale_esenzione_bolloField = value;
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	public class reversaleInformazioni_versanteSospeso {

		private string numero_provvisorioField;

		private decimal importo_provvisorioField;

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
		public string numero_provvisorio {
			get {
				return this.numero_provvisorioField;
			}
			set {
				this.numero_provvisorioField = value;
			}
		}

        /// <remarks/>
        public decimal importo_provvisorio
        {
            get
            {
                return Convert.ToDecimal(importo_provvisorioField.ToString("F2"));
            }
            [param: MarshalAs(UnmanagedType.Currency)]
            set
            {
                this.importo_provvisorioField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	public class reversaleInformazioni_versanteInformazioni_aggiuntive {

		private stLingua linguaField;

		private string riferimento_documento_esternoField;

        public reversaleInformazioni_versanteInformazioni_aggiuntive()
        {
            this.linguaField = stLingua.ITALIANO;
        }
        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute(stLingua.ITALIANO)]
		public stLingua lingua {
			get {
				return this.linguaField;
			}
			set {
				this.linguaField = value;
			}
		}

		/// <remarks/>
		public string riferimento_documento_esterno {
			get {
				return this.riferimento_documento_esternoField;
			}
			set {
				this.riferimento_documento_esternoField = value;
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlRootAttribute("testata_flusso", Namespace="", IsNullable=false)]
	[ComVisibleAttribute(true)]
	[GuidAttribute("EEB3E157-731B-4D14-AB91-FA6CA84B6802")]
	[ClassInterfaceAttribute(ClassInterfaceType.AutoDual)]
	public class ctTestata_flusso {

		private string codice_ABI_BTField;

		private string identificativo_flussoField;

		private System.DateTime data_ora_creazione_flussoField;

		private string codice_enteField;

		private string descrizione_enteField;

		private string codice_istat_enteField;

		private string codice_fiscale_enteField;

		private string codice_tramite_enteField;

		private string codice_tramite_BTField;

		private string codice_ente_BTField;

		private string riferimento_enteField;

		private string esercizio_field;

		/// <remarks/>
		public string codice_ABI_BT {
			get {
				return this.codice_ABI_BTField;
			}
			set {
				this.codice_ABI_BTField = value;
			}
		}

		/// <remarks/>
		public string identificativo_flusso {
			get {
				return this.identificativo_flussoField;
			}
			set {
				this.identificativo_flussoField = value;
			}
		}

		/// <remarks/>
		public System.DateTime data_ora_creazione_flusso {
			get {
				return this.data_ora_creazione_flussoField;
			}
			set {
				this.data_ora_creazione_flussoField = value;
			}
		}

		/// <remarks/>
		public string codice_ente {
			get {
				return this.codice_enteField;
			}
			set {
				this.codice_enteField = value;
			}
		}

		/// <remarks/>
		public string descrizione_ente {
			get {
				return this.descrizione_enteField;
			}
			set {
				this.descrizione_enteField = value;
			}
		}

		/// <remarks/>
		public string codice_istat_ente {
			get {
				return this.codice_istat_enteField;
			}
			set {
				this.codice_istat_enteField = value;
			}
		}

		/// <remarks/>
		public string codice_fiscale_ente {
			get {
				return this.codice_fiscale_enteField;
			}
			set {
				this.codice_fiscale_enteField = value;
			}
		}

		/// <remarks/>
		public string codice_tramite_ente {
			get {
				return this.codice_tramite_enteField;
			}
			set {
				this.codice_tramite_enteField = value;
			}
		}

		/// <remarks/>
		public string codice_tramite_BT {
			get {
				return this.codice_tramite_BTField;
			}
			set {
				this.codice_tramite_BTField = value;
			}
		}

		/// <remarks/>
		public string codice_ente_BT {
			get {
				return this.codice_ente_BTField;
			}
			set {
				this.codice_ente_BTField = value;
			}
		}

		/// <remarks/>
		public string riferimento_ente {
			get {
				return this.riferimento_enteField;
			}
			set {
				this.riferimento_enteField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=false)]
		public string esercizio {
			get {
				return this.esercizio_field;
			}
			set {
				this.esercizio_field = value;
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#")]
	[System.Xml.Serialization.XmlRootAttribute("Transforms", Namespace="http://www.w3.org/2000/09/xmldsig#", IsNullable=false)]
	public class TransformsType {

		private TransformType[] transformField;

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("Transform")]
		public TransformType[] Transform {
			get {
				return this.transformField;
			}
			set {
				this.transformField = value;
			}
		}
	}
	/// <remarks/>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlRootAttribute("flusso_ordinativi")]
	public class flussoOILWrapper {

		private object[] itemsField;

		private string codice_ABI_BTField;

		private string identificativo_flussoField;

		private System.DateTime data_ora_creazione_flussoField;

		private bool data_ora_creazione_flussoFieldSpecified;

		private string codice_enteField;

		private string descrizione_enteField;

		private string codice_ente_BTField;

		private string riferimento_enteField;

		private string esercizioField;

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("Signature", typeof(SignatureType), Namespace="http://www.w3.org/2000/09/xmldsig#", Order=100)]
		[System.Xml.Serialization.XmlElementAttribute("mandato", typeof(mandato), Order=100)]
		[System.Xml.Serialization.XmlElementAttribute("reversale", typeof(reversale), Order=100)]
		public object[] Items {
			get {
				return this.itemsField;
			}
			set {
				this.itemsField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=2)]
		public string codice_ABI_BT {
			get {
				return this.codice_ABI_BTField;
			}
			set {
				this.codice_ABI_BTField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=3)]
		public string identificativo_flusso {
			get {
				return this.identificativo_flussoField;
			}
			set {
				this.identificativo_flussoField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=4)]
		public System.DateTime data_ora_creazione_flusso {
			get {
				return this.data_ora_creazione_flussoField;
			}
			set {
				this.data_ora_creazione_flussoField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool data_ora_creazione_flussoSpecified {
			get {
				return this.data_ora_creazione_flussoFieldSpecified;
			}
			set {
				this.data_ora_creazione_flussoFieldSpecified = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=5)]
		public string codice_ente {
			get {
				return this.codice_enteField;
			}
			set {
				this.codice_enteField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=6)]
		public string descrizione_ente {
			get {
				return this.descrizione_enteField;
			}
			set {
				this.descrizione_enteField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=7)]
		public string codice_ente_BT {
			get {
				return this.codice_ente_BTField;
			}
			set {
				this.codice_ente_BTField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=8)]
		public string riferimento_ente {
			get {
				return this.riferimento_enteField;
			}
			set {
				this.riferimento_enteField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=9)]
		public string esercizio {
			get {
				return this.esercizioField;
			}
			set {
				this.esercizioField = value;
			}
		}
	}

	[ComVisibleAttribute(true)]
	[GuidAttribute("09B8FE18-B44B-465D-B49A-E7CB6CAEC204")]
	[ClassInterfaceAttribute(ClassInterfaceType.AutoDual)]
	public class RENVONORManager
	{
		public string GeneraOrdineOIL(flusso_ordinativi flusso, String percorsoFile)
		{
			flussoOILWrapper wrap = new flussoOILWrapper();
			wrap.codice_ABI_BT = flusso.Testata.codice_ABI_BT;
			wrap.identificativo_flusso = flusso.Testata.identificativo_flusso;
			wrap.data_ora_creazione_flusso = flusso.Testata.data_ora_creazione_flusso;
			wrap.data_ora_creazione_flussoSpecified = true;
			wrap.codice_ente = flusso.Testata.codice_ente;
			wrap.descrizione_ente = flusso.Testata.descrizione_ente;
			wrap.codice_ente_BT = flusso.Testata.codice_ente_BT;
			wrap.riferimento_ente = flusso.Testata.riferimento_ente;
			wrap.esercizio = flusso.Testata.esercizio;

			wrap.Items = flusso.Items.ToList().Where(i =>i.GetType()!=typeof(ctTestata_flusso)).ToArray();
			foreach (var r in  wrap.Items.Where(x =>x.GetType()==typeof(reversale)).Select(r => r as reversale).ToList())
			{
				foreach (var v in r.informazioni_versante)
				{
					v.RimuoviClassificazione();
				}
			}
			return GeneraOrdineOIL(wrap, percorsoFile);
		}
		public string GeneraOrdine(flusso_ordinativi flusso, String percorsoFile)
		{
			string xml = "ERROR (GENERIC ERROR)";
			try
			{
				if (percorsoFile.Length > 0)
				{
					using (MemoryStream memStm = new MemoryStream())
					{
						System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(flusso_ordinativi));
						using (StreamWriter srWtr = new StreamWriter(memStm, new UTF8Encoding(false)))
						{
							serializer.Serialize(srWtr, flusso);
							StreamReader strmReader = new StreamReader(memStm);
							memStm.Position = 0;
							xml = strmReader.ReadToEnd();
						}
					}
					var xDoc = XDocument.Parse(xml);
					var settings = new System.Xml.XmlWriterSettings
					{
						Encoding = new UTF8Encoding(false),
						Indent = true
					};
					using (var writer = System.Xml.XmlWriter.Create(percorsoFile, settings))
					{
						xDoc.Save(writer);
					}
					string ordinativi324 = "";
					try
					{
						ordinativi324 = File.ReadAllText(Path.Combine(Path.GetDirectoryName(percorsoFile), "ORDINATIVI_3.05.XSLT"));
					}
					catch (Exception e) { return "ERROR (" + e.Message + ")"; }
					var myXslTrans = new System.Xml.Xsl.XslCompiledTransform();
					using (var style = System.Xml.XmlReader.Create(new StringReader(ordinativi324)))
					{
						myXslTrans.Load(style);
					}
					var sw = new StringWriter();
					using (var xmlData = System.Xml.XmlReader.Create(new StringReader(xDoc.ToString())))
					{
						myXslTrans.Transform(xmlData, null, sw);
					}
					var pathStampa = Path.Combine(Path.GetDirectoryName(percorsoFile), "html", Path.GetFileNameWithoutExtension(percorsoFile) + ".html");

					if (!Directory.Exists(Path.GetDirectoryName(pathStampa)))
					{
						Directory.CreateDirectory(Path.GetDirectoryName(pathStampa));
					}
					File.WriteAllText(pathStampa, sw.ToString());
				}
            }
			catch (Exception e)
			{
				return "ERROR ("+e.Message+")";
            }
			return xml;
		}
		internal string GeneraOrdineOIL(flussoOILWrapper flusso, String percorsoFile)
		{
			string xml = "ERROR (GENERIC ERROR)";
			try
			{
				if (percorsoFile.Length > 0)
				{
					using (MemoryStream memStm = new MemoryStream())
					{
						System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(flussoOILWrapper));
						using (StreamWriter srWtr = new StreamWriter(memStm, new UTF8Encoding(false)))
						{
							serializer.Serialize(srWtr, flusso);
							StreamReader strmReader = new StreamReader(memStm);
							memStm.Position = 0;
							xml = strmReader.ReadToEnd();
						}
					}
					var xDoc = XDocument.Parse(xml);
					var settings = new System.Xml.XmlWriterSettings
					{
						Encoding = new UTF8Encoding(false),
						Indent = true
					};
					using (var writer = System.Xml.XmlWriter.Create(percorsoFile, settings))
					{
						xDoc.Save(writer);
					}
					string ordinativi3_05 = "";
					try
					{
						ordinativi3_05 = File.ReadAllText(Path.Combine(Path.GetDirectoryName(percorsoFile), "ORDINATIVI_3.05.XSLT"));
					}
					catch (Exception e) { return "ERROR (" + e.Message + ")"; }
					var myXslTrans = new System.Xml.Xsl.XslCompiledTransform();
					using (var style = System.Xml.XmlReader.Create(new StringReader(ordinativi3_05)))
					{
						myXslTrans.Load(style);
					}
					var sw = new StringWriter();
					using (var xmlData = System.Xml.XmlReader.Create(new StringReader(xDoc.ToString())))
					{
						myXslTrans.Transform(xmlData, null, sw);
					}
					var pathStampa = Path.Combine(Path.GetDirectoryName(percorsoFile), "html", Path.GetFileNameWithoutExtension(percorsoFile) + ".html");

					if (!Directory.Exists(Path.GetDirectoryName(pathStampa)))
					{
						Directory.CreateDirectory(Path.GetDirectoryName(pathStampa));
					}
					File.WriteAllText(pathStampa, sw.ToString());
				}
            }
			catch (Exception e)
			{
				return "ERROR ("+e.Message+")";
            }
			return xml;
		}
	}
}
#pragma warning restore CA2225 // Gli operatori devono avere metodi con nome alternativo
#pragma warning restore CA1020 // Evitare spazi dei nomi con pochi tipi
namespace ADODB
{
	#region Enums

	[Guid("0000051B-0000-0010-8000-00AA006D2EA4")]
	[TypeIdentifier("2a75196c-d9eb-4129-b803-931327f72d5c", "ADODB.CursorTypeEnum")]
	#pragma warning disable CA1027 // Contrassegnare le enumerazioni con FlagsAttribute
	public enum CursorTypeEnum
	{
		adOpenUnspecified = -1,
		adOpenForwardOnly = 0,
		adOpenKeyset = 1,
		adOpenDynamic = 2,
		adOpenStatic = 3
	}
	#pragma warning restore CA1027 // Contrassegnare le enumerazioni con FlagsAttribute

	[Guid("0000052F-0000-0010-8000-00AA006D2EA4")]
	[TypeIdentifier("2a75196c-d9eb-4129-b803-931327f72d5c", "ADODB.CursorLocationEnum")]
	#pragma warning disable CA1027 // Contrassegnare le enumerazioni con FlagsAttribute
	public enum CursorLocationEnum
	{
		adUseNone = 1,
		adUseServer = 2,
		adUseClient = 3,
		adUseClientBatch = 3
	}
	#pragma warning restore CA1027 // Contrassegnare le enumerazioni con FlagsAttribute

	[Guid("0000051F-0000-0010-8000-00AA006D2EA4")]
	[TypeIdentifier("2a75196c-d9eb-4129-b803-931327f72d5c", "ADODB.DataTypeEnum")]
	#pragma warning disable CA1027 // Contrassegnare le enumerazioni con FlagsAttribute
	public enum DataTypeEnum
	{
		adEmpty = 0,
		adTinyInt = 16,
		adSmallInt = 2,
		adInteger = 3,
		adBigInt = 20,
		adUnsignedTinyInt = 17,
		adUnsignedSmallInt = 18,
		adUnsignedInt = 19,
		adUnsignedBigInt = 21,
		adSingle = 4,
		adDouble = 5,
		adCurrency = 6,
		adDecimal = 14,
		adNumeric = 131,
		adBoolean = 11,
		adError = 10,
		adUserDefined = 132,
		adVariant = 12,
		adIDispatch = 9,
		adIUnknown = 13,
		adGUID = 72,
		adDate = 7,
		adDBDate = 133,
		adDBTime = 134,
		adDBTimeStamp = 135,
		adBSTR = 8,
		adChar = 129,
		adVarChar = 200,
		adLongVarChar = 201,
		adWChar = 130,
		adVarWChar = 202,
		adLongVarWChar = 203,
		adBinary = 128,
		adVarBinary = 204,
		adLongVarBinary = 205,
		adChapter = 136,
		adFileTime = 64,
		adPropVariant = 138,
		adVarNumeric = 139,
		adArray = 8192
	}

	#pragma warning restore CA1027 // Contrassegnare le enumerazioni con FlagsAttribute

	#endregion

	#region Interfaces
	[Guid("00000569-0000-0010-8000-00AA006D2EA4")]
	[TypeIdentifier]
	[ComImport()]
	[DefaultMember("Value")]
	public interface Field : Field20
	{
		[DispId(0)]
		object Value
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(0)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(0)]
			[param: In()]
			[param: MarshalAs(UnmanagedType.Struct)]
			set;
		}
	}
	#endregion
}
