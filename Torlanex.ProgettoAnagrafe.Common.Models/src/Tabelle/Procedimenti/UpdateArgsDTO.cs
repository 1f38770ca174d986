using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System;
using System.Collections.Generic;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Procedimenti
{
	/// <summary>
	/// Da cosa è composto un Procedimento ed in particolare possiamo dire che le due vere tabelle sono la testata ed il dettaglio delle PRATICHE,
	/// tutto rientra all'interno delle pratiche in quanto un procedimento deve promuovere a fattiva qualsiasi azione.
	/// Cioè deve avere un numero di pratica e necessariamente deve completarsi in giorni, anche senza avvio.
	/// Ciò detto in automaticamente viene considerare sempre la prima pratica del dettaglio come testa ed inserirla anche nella tabella padre.
	/// Quelle successive sono collegate con vincolo di foreign (NumeroProcedimento/Ordine+1), vedi procedure.
	/// A sua volta la prima ha il rifermento della chiave padre nella parte field di pratica (che è il suo numero). 
	/// 
	/// La testata gestisce anche i Vincoli Obbligatori definendo quali sono, nascondendoli ove non necessari.
	/// Altro Esempio:
	/// Per Cambiamento di Indirizzo necesito del solo Anagrafe.,quindi posso tranquillamente nascondere B e C.
	/// 
	/// Questo per evitare che un operatore perda tempo inutilmente in una delega di cui non necessita dei suoi vincoli.
	/// </summary>
	public class UpdateArgsDTO : BaseDTO
	{
		/// <summary>
		/// Codice carries the procedure's ID. It is a short, matching ProcedimentoDTO.ID.
		/// </summary>
		public short Codice { get; set; }
		public string Descrizione { get; set; } = String.Empty;
		public short MaxGiorni { get; set; }
		public TipiProcedimento Tipo { get; set; }
		public string PreavvisoRigettoPraticaPraticheCertificazioneCodice { get; set; } = String.Empty;
		public short PreavvisoRigettoPraticaGiorni { get; set; }
		/// <summary>
		/// Pratiche details use InsertPraticheDTO here, not DettaglioPraticaDTO as in
		/// ProcedimentoDTO. As the class summary says, the first item is treated as the head
		/// record.
		/// </summary>
		public List<InsertPraticheDTO> DettagliPratiche { get; set; } = [];
		public List<DettaglioResponsabileDTO> DettagliResponsabili { get; set; } = [];
		public List<DettaglioUfficialeStatoCivileDTO> DettagliUfficiali { get; set; } = [];
		public List<ProcedimentoVincoloDTO> ProcedimentiVincoli { get; set; } = [];
		public bool UsaNotificaComuneWEB { get; set; }
		public bool UsaNotificaFilo { get; set; }
		public bool UsaNotificaPEInforma { get; set; }
		public bool UsaConfermaPreliminare { get; set; }
		public bool Disattivo { get; set; }
		/// <summary>
		/// Non-nullable here, unlike ProcedimentoDTO. An unset service key becomes 0 when mapped.
		/// </summary>
		public int AppIOIDChiaveServizio { get; set; }
		public TipoModulo Modulo { get; set; }
	}
}
