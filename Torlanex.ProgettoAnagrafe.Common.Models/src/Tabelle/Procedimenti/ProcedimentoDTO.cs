using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Procedimenti
{
	/// <summary>
	/// Edit form for a procedure. Validation comes from the DataAnnotations attributes, and Display
	/// names supply the form labels.
	/// </summary>
	public class ProcedimentoDTO : BaseDTO
	{
		/// <summary>
		/// Indica se il procedimento notifica i dati a ComuneWEB (sito).
		/// </summary>
		[Display(Name = "ComuneWEB")]
		public Boolean UsaNotificaComuneWEB { get; set; } = false;

		/// <summary>
		/// Indica se il procedimento notifica i dati a FiLo (Firma Locale).
		/// </summary>
		[Display(Name = "Fi.Lo.")]
		public Boolean UsaNotificaFilo { get; set; } = false;

		/// <summary>
		/// Indica se il procedimento notifica i dati a PeINforma (App IO).
		/// </summary>
		[Display(Name = "AppIO")]
		public Boolean UsaNotificaPEInforma { get; set; } = false;

		/// <summary>
		/// Elenco dei Vincoli Obbligatori utilizzati per la gestione guidata di tali procedimenti
		/// </summary>
		public List<ProcedimentoVincoloDTO> ProcedimentiVincoli { get; set; }

		/// <summary>
		/// PK dell'INTERA? tabella, precisamente Pratiche/Procedimenti. Il Datasource smista in base a NumeroIndice la tabella sullo schema PROCEDIMENTI o CITTADINI.
		/// Tuttavia in questo contesto parliamo di Procedimenti quindi l'indice totale è uno sulla tabella Pratiche/Procedimenti.
		/// </summary>
		[Required(ErrorMessage = Global.SharedLibrary.ConstStrings.MSG_INFO_CAMPO_OBBLIGATORIO)]
		public short ID { get; set; }

		/// <summary>
		/// Required rejects null and empty strings by default, so the String.Empty initializer
		/// alone does not pass validation.
		/// </summary>
		[Required(ErrorMessage = Global.SharedLibrary.ConstStrings.MSG_INFO_CAMPO_OBBLIGATORIO)]
		public String Descrizione { get; set; } = String.Empty;

		/// <summary>
		/// Required on a short never fails, because a value type always has a value. A zero here is
		/// accepted as is.
		/// </summary>
		[Display(Name = "Max Giorni")]
		[Required(ErrorMessage = Global.SharedLibrary.ConstStrings.MSG_INFO_CAMPO_OBBLIGATORIO)]
		public short MaxGiorni { get; set; }

		/// <summary>
		/// Preavviso pair: the pratica code and its duration in days. Neither is required, so an
		/// empty code with zero days is a valid state.
		/// </summary>
		[Display(Name = "Pratica")]
		public String PreavvisoRigettoPraticaPraticheCertificazioneCodice { get; set; } = String.Empty;

		[Display(Name = "Durata")]
		public short PreavvisoRigettoPraticaGiorni { get; set; }

		/// <summary>
		/// Detagilo delle pratiche presenti all'interno del Procedimento
		/// </summary>
		public List<DettaglioPraticaDTO> DettagliPratiche { get; set; } = [];

		/// <summary>
		/// Dettaglio dei responsabili possibili all'interno del Procedimento
		/// </summary>
		public List<DettaglioResponsabileDTO> DettagliResponsabili { get; set; } = [];

		/// <summary>
		/// Det dei responsabili dello stato civile possibili all'interno del Procedimento
		/// </summary>
		public List<DettaglioUfficialeStatoCivileDTO> DettagliUfficialiStatoCivile { get; set; } = [];

		/// <summary>
		/// Required on an enum never fails either. An unset Tipo silently takes the enum's zero
		/// value.
		/// </summary>
		[Required(ErrorMessage = Global.SharedLibrary.ConstStrings.MSG_INFO_CAMPO_OBBLIGATORIO)]
		public TipiProcedimento Tipo { get; set; }

		[Display(Name = "Usa Conferma Preliminare")]
		public Boolean UsaConfermaPreliminare { get; set; } = false;

		[Display(Name = "Disattiva")]
		public Boolean Disattivo { get; set; } = false;

		/// <summary>
		/// PEInforma//AppIO - ID del Servizio associato al Procedimento, si ricava dal record in testa del tipo 'DC'.
		/// </summary>
		public int? AppIOIDChiaveServizio { get; set; }

		/// <summary>
		/// Not validated and not labelled, so it keeps the enum default unless it is set
		/// explicitly.
		/// </summary>
		public TipoModulo Modulo { get; set; }
	}
}
