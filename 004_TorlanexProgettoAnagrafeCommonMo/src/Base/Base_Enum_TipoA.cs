namespace Torlanex.ProgettoAnagrafe.Common.Models.Base {
	/// <summary>
	/// The enums of this namespace from TipiProcedimento to TipoContatto, which come before
	/// Base_Enum.cs (TipoContattoCensimento onward). Each holds the members the code names; an
	/// enum whose members the code never names holds none, so its values travel only as numbers.
	/// As in Base_Enum.cs, XmlSerializer writes the member name and numbers follow declaration
	/// order.
	/// </summary>
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipiProcedimento {
		
		ATTI_SOLO_NASCITA,
		
		ATTI_SOLO_MATRIMONIO,
		
		ATTI_SOLO_MORTE,
		
		ATTI_SOLO_CITTADINANZA,
		
		ATTI_SOLO_UNIONE_CIVILE,
		
		ATTI_SOLO_TRASCRIZIONE,
		
		ITER_DIVERSI_2,
		
		RinnovoCartaIdentità,
	}
	
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipiProvvedimentiEmigrazione {
	}
	
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum Tipo {
		
		none,
		
		ExtraComunitario,
		
		ComunitarioDLG30,
		
		CartadiSoggiornoPerLungoPeriodo,
		
		FamiliareDiComunitarioDLG30,
	}
	
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoAIRECancellazioneIniziativa {
	}
	
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoAIREIscrizioneIniziativa {
	}
	
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoANPRStatoInvio {
	}
	
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoAccount {
	}
	
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoAggiornamentoMotivo {
	}
	
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoAlbiMotivo {
		
		Iscrizione,
		
		Cancellazione,
		
		IscrizioneMotivo,
	}
	
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoAlbo {
		
		CorteAssise,
		
		GiudiciPopolari,
	}
	
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoAlloggioTipo {
	}
	
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoAlloggioTitolo {
	}
	
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoAnnotazioni {
		
		Cittadino,
		
		Atto,
		
		AttoStatoCivile,
		
		Decesso,
	}
	
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoAnnullo {
	}
	
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoAssociazione {
	}
	
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoAttivita {
	}
	
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoAtto {
	}
	
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoAttoAnagrafeCittadini {
	}
	
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoAttoCittadinanza {
	}
	
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoAttoCittadiniAnnotazione {
	}
	
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoAttoDAT {
	}
	
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoAutenticazione {
	}
	
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoBolloVirtuale {
	}
	
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoByForm {
		
		_1,
	}
	
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoCadavere {
	}
	
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoCambioStatoRichiesta {
	}
	
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoCancellazione {
	}
	
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoCancellazioneCittadinoAIRE {
	}
	
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoCancellazioneIniziativaAIRE {
	}
	
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoCancellazioneMotivo {
	}
	
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoCartellino {
	}
	
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoCasistica {
	}
	
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoCaso {
	}
	
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoCelebrante {
	}
	
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoCensimento {
	}
	
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoCertificato {
	}
	
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoCertificatoPratica {
		
		Certificazione,
	}
	
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoCertificazione {
	}
	
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoCivico {
		
		DISPARI,
	}
	
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoClient {
	}
	
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoCodiceAllineamento {
		
		CodiceInCorso,
		
		AltroAgenziaEntrate,
		
		UnivocoAgenziaEntrateCFAllineatoDiversiSIATEL,
		
		UnivocoAgenziaEntrateCFDifformeDiversiSIATEL,
		
		InteroSIATELPositivoConUnica,
		
		InteroSIATELNegativoConUnica,
		
		InteroSIATELNegativoInCorso,
	}
	
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoCodiceFiscaleValidita {
	}
	
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoCompartimento {
	}
	
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoComune {
		
		Italiano,
		
		Estero,
		
		ItalianoEstero,
		
		TerritorioEstero,
		
		Comune,
		
		Tutti,
		
		Italiani,
		
		Esteri,
		
		All,
		
		Label,
	}
	
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoComuneIscrizione {
	}
	
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoComunicazione {
	}
	
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoComunicazioniSOAP {
	}
	
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoConfronto {
	}
	
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoContatto {
		
		None,
		
		Nessuno,
		
		Telefono1,
		
		Telefono2,
		
		Fax,
		
		EMail,
	}
}
