/*
 * Electoral-administration report kinds, serialized by member name: 44 members, numbered from
 * NonDisponibile at 0 to DinamicaIIIListaComunitariaParlamentoEuropeo at 43.
 */
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Base;

/// <summary>
/// Rappresenta il tipo di verbale dell'amministratore elettorale
/// </summary>
[XmlType(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe")]
public enum TipoVerbale
{
	NonDisponibile,

	SemestraleIscrizioneCancellazione,

	SemestraleRipartizioneComuneInSezione,

	SemestraleVariazioneListeGenerali,

	SemestraleVariazioneListeSezionali,

	/// <summary>
	/// DinamicaITornata, DinamicaIITornata and DinamicaIIITornata are 5, 6 and 7. The regional
	/// variants below are spread out: the Trento members are 13 and 15, and the ValleAosta members
	/// are 14 and 16.
	/// </summary>
	DinamicaITornata,

	DinamicaIITornata,

	DinamicaIIITornata,

	Diciottenni,

	BloccoListe,

	AlbiScrutatori,

	AlbiScrutatoriSicilia,

	GiudiciPopolari,

	DinamicaITrento,

	DinamicaIValleAosta,

	DinamicaIITrento,

	DinamicaIIValleAosta,

	DinamicaIListaComunitariaElezioniComunale,

	DinamicaIIListaComunitariaElezioniComunale,

	DinamicaIListaComunitariaParlamentoEuropeo,

	DinamicaIIListaComunitariaParlamentoEuropeo,

	PresidentiSeggio,

	NominaScrutatori,

	/// <summary>
	/// The Bolzano first and second rounds are 23 and 24, while DinamicaIIIBolzano comes only at
	/// 39.
	/// </summary>
	DinamicaIBolzano,

	DinamicaIIBolzano,

	SemestraleRicompilazioneListeGenerali,

	SemestraleRicompilazioneListeSezionali,

	RicompilazioneListeSezionaliNormale,

	RicompilazioneListeSezionaliAggiunteTrento,

	RicompilazioneListeSezionaliValleAosta,

	RicompilazioneListeSezionaliElezioniComunale,

	RicompilazioneListeSezionaliParlamentoEuropeo,

	RicompilazioneListeSezionaliAggiunteBolzano,

	RicompilazioneListeGeneraliNormale,

	RicompilazioneListeGeneraliAggiunteTrento,

	RicompilazioneListeGeneraliValleAosta,

	RicompilazioneListeGeneraliElezioniComunale,

	RicompilazioneListeGeneraliParlamentoEuropeo,

	RicompilazioneListeGeneraliAggiunteBolzano,

	/// <summary>
	/// The five third-round members sit at the end, as values 39 to 43, after the Ricompilazione
	/// group. Code that selects members by value range cannot treat the rounds of one area as
	/// contiguous.
	/// </summary>
	DinamicaIIIBolzano,

	DinamicaIIITrento,

	DinamicaIIIValleAosta,

	DinamicaIIIListaComunitariaElezioniComunale,

	DinamicaIIIListaComunitariaParlamentoEuropeo

}
