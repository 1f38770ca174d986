/*
 * XML wire enums of the progettoanagrafe web service. Each enum carries the same XmlType
 * namespace, so its values are qualified by that namespace in the XML that XmlSerializer reads and
 * writes. No member has an explicit value: the first declared member is 0 and is also the value of
 * any field that is never set, which means an unset field is written as that member's name.
 * Inserting a member in the middle shifts the numbers of every later member, and renaming one
 * changes the text on the wire. On reading, text that matches no member name makes XmlSerializer
 * throw. On writing, a value cast from a number that has no member also makes it throw, so the
 * single-member enums can carry only their one name.
 */
namespace Torlanex.ProgettoAnagrafe.Common.Models.Base {
	/// <summary>
	/// The enums of this namespace from TipiProcedimento to TipoContatto, which come before
	/// Base_Enum.cs (TipoContattoCensimento onward). Each holds the members the code names; an
	/// enum whose members the code never names holds only NonDefinito (0): XmlSerializer refuses
	/// an enum without members, and every contract that knows IData reflects these.
	/// As in Base_Enum.cs, XmlSerializer writes the member name and numbers follow declaration
	/// order.
	/// </summary>
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipiProcedimento {
		
		/// <summary>
		/// ATTI_SOLO_NASCITA is 0, so a TipiProcedimento that is never assigned is written as
		/// "ATTI_SOLO_NASCITA" rather than left out.
		/// </summary>
		ATTI_SOLO_NASCITA,
		
		ATTI_SOLO_MATRIMONIO,
		
		ATTI_SOLO_MORTE,
		
		ATTI_SOLO_CITTADINANZA,
		
		ATTI_SOLO_UNIONE_CIVILE,
		
		ATTI_SOLO_TRASCRIZIONE,
		
		ITER_DIVERSI_2,
		
		/// <summary>
		/// RinnovoCartaIdentità is 7. Its name contains an accented letter, and XmlSerializer
		/// writes that name unchanged, so the other side must match this exact spelling.
		/// </summary>
		RinnovoCartaIdentità,
	}
	
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipiProvvedimentiEmigrazione {
		
		/// <summary>
		/// This is the single-member shape: NonDefinito is 0 and the only value. Reading any other
		/// text for such a field throws, and (TipiProvvedimentiEmigrazione)1 cannot be written.
		/// </summary>
		NonDefinito,
	}
	
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum Tipo {
		
		/// <summary>
		/// The lowercase none is 0 and the default, and appears in XML as "none". The members then
		/// run from ExtraComunitario = 1 up to FamiliareDiComunitarioDLG30 = 4.
		/// </summary>
		none,
		
		ExtraComunitario,
		
		ComunitarioDLG30,
		
		CartadiSoggiornoPerLungoPeriodo,
		
		FamiliareDiComunitarioDLG30,
	}
	
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoAIRECancellazioneIniziativa {
		
		NonDefinito,
	}
	
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoAIREIscrizioneIniziativa {
		
		NonDefinito,
	}
	
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoANPRStatoInvio {
		
		NonDefinito,
	}
	
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoAccount {
		
		NonDefinito,
	}
	
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoAggiornamentoMotivo {
		
		NonDefinito,
	}
	
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoAlbiMotivo {
		
		/// <summary>
		/// Iscrizione = 0, Cancellazione = 1, IscrizioneMotivo = 2; an unset TipoAlbiMotivo
		/// therefore reads as Iscrizione.
		/// </summary>
		Iscrizione,
		
		Cancellazione,
		
		IscrizioneMotivo,
	}
	
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoAlbo {
		
		/// <summary>
		/// CorteAssise is 0 and so the default; GiudiciPopolari is 1.
		/// </summary>
		CorteAssise,
		
		GiudiciPopolari,
	}
	
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoAlloggioTipo {
		
		NonDefinito,
	}
	
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoAlloggioTitolo {
		
		NonDefinito,
	}
	
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoAnnotazioni {
		
		/// <summary>
		/// Cittadino = 0 is the default; then Atto = 1, AttoStatoCivile = 2, Decesso = 3.
		/// </summary>
		Cittadino,
		
		Atto,
		
		AttoStatoCivile,
		
		Decesso,
	}
	
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoAnnullo {
		
		NonDefinito,
	}
	
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoAssociazione {
		
		NonDefinito,
	}
	
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoAttivita {
		
		NonDefinito,
	}
	
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoAtto {
		
		NonDefinito,
	}
	
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoAttoAnagrafeCittadini {
		
		NonDefinito,
	}
	
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoAttoCittadinanza {
		
		NonDefinito,
	}
	
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoAttoCittadiniAnnotazione {
		
		NonDefinito,
	}
	
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoAttoDAT {
		
		NonDefinito,
	}
	
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoAutenticazione {
		
		NonDefinito,
	}
	
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoBolloVirtuale {
		
		NonDefinito,
	}
	
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoByForm {
		
		/// <summary>
		/// A C# identifier cannot begin with a digit, so the member is named _1. With no XmlEnum
		/// attribute, XmlSerializer writes and expects the text "_1" as it stands.
		/// </summary>
		_1,
	}
	
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoCadavere {
		
		NonDefinito,
	}
	
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoCambioStatoRichiesta {
		
		NonDefinito,
	}
	
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoCancellazione {
		
		NonDefinito,
	}
	
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoCancellazioneCittadinoAIRE {
		
		NonDefinito,
	}
	
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoCancellazioneIniziativaAIRE {
		
		NonDefinito,
	}
	
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoCancellazioneMotivo {
		
		NonDefinito,
	}
	
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoCartellino {
		
		NonDefinito,
	}
	
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoCasistica {
		
		NonDefinito,
	}
	
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoCaso {
		
		NonDefinito,
	}
	
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoCelebrante {
		
		NonDefinito,
	}
	
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoCensimento {
		
		NonDefinito,
	}
	
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoCertificato {
		
		NonDefinito,
	}
	
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoCertificatoPratica {
		
		/// <summary>
		/// The one member is Certificazione, so every TipoCertificatoPratica value is written as
		/// "Certificazione".
		/// </summary>
		Certificazione,
	}
	
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoCertificazione {
		
		NonDefinito,
	}
	
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoCivico {
		
		/// <summary>
		/// DISPARI is the only member and therefore the default. Reading any other text for a
		/// TipoCivico field throws.
		/// </summary>
		DISPARI,
	}
	
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoClient {
		
		NonDefinito,
	}
	
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoCodiceAllineamento {
		
		/// <summary>
		/// The members are numbered in declaration order from CodiceInCorso = 0 to
		/// InteroSIATELNegativoInCorso = 6. Any code that stores or compares the number depends on
		/// this order.
		/// </summary>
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
		
		NonDefinito,
	}
	
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoCompartimento {
		
		NonDefinito,
	}
	
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoComune {
		
		/// <summary>
		/// The ten members run from Italiano = 0 to Label = 9. Tutti (5) and All (8) are distinct
		/// members with distinct numbers and XML names, and so are Italiano (0) and Italiani (6). A
		/// comparison against one of them does not match the other.
		/// </summary>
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
		
		NonDefinito,
	}
	
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoComunicazione {
		
		NonDefinito,
	}
	
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoComunicazioniSOAP {
		
		NonDefinito,
	}
	
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoConfronto {
		
		NonDefinito,
	}
	
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoContatto {
		
		/// <summary>
		/// None = 0 is the default and Nessuno = 1 is a separate value, so the two do not compare
		/// equal. EMail is 5.
		/// </summary>
		None,
		
		Nessuno,
		
		Telefono1,
		
		Telefono2,
		
		Fax,
		
		EMail,
	}
}
