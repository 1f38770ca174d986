/*
 * Combines one scheduled outing (IDUscita, planned and actual dates, agent, notes) with the
 * inspection recorded for it (IDAccertamento, date, status, address, housing and transfer
 * findings) for one pratica, flattened into a single row. Display names give the captions for the
 * properties that carry them. Nothing is computed here, so every value comes from whoever fills
 * the row.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Pratiche
{
    public class AccertamentiUscitePraticaRowDTO : BaseDTO
    {
        public int IDUscita { get; set; }
        [Display(Name = "Data Prevista")]
        public DateTime DataPrevista {  get; set; }
        [Display(Name = "Data Effettiva")]
        public DateTime DataEffettiva {  get; set; }
        [Display(Name = "Agente Accertatore")]
        public string AgenteAccertatore {  get; set; }
        /// <summary>
        /// AgenteAccertatore is text while Agente is an int, and nothing in the class ties the two
        /// together.
        /// </summary>
        public int Agente { get; set; }
        [Display(Name = "Uscita Note")]
        public string UscitaNote {  get; set; }
        public int IDPratica { get; set; }
        public int IDUscitaAccertamento { get; set; }
        public int IDAccertamento { get; set; }
        [Display(Name = "Data Accertamento")]
        public DateTime DataAccertamento { get; set; }
        /// <summary>
        /// Stato is plain text here, unlike the TipoStatusAccertamento Status in
        /// DatiAccertamentiDTO, so moving between the two needs a conversion.
        /// </summary>
        public string Stato {  get; set; }
        [Display(Name = "Indirizzo Esatto")]
        public bool IndirizzoEsatto { get; set; }
        [Display(Name = "Area Circolazione")]
        public string AreaCircolazione {  get; set; }
        /// <summary>
        /// Civico is numeric, so it holds digits only, while Barrato, Scala, Piano and
        /// CivicoInterno are free strings.
        /// </summary>
        public int Civico {  get; set; }
        public string Barrato {  get; set; }
        public string Scala {  get; set; }
        public string Piano {  get; set; }
        [Display(Name = "Civico Interno")]
        public string CivicoInterno {  get; set; }
        [Display(Name = "Residenza Descrizione")]
        public string ResidenzaDescrizione {  get; set; }
        [Display(Name = "Abitazione Effettiva")]
        public bool AbitazioneEffettiva {  get; set; }
        [Display(Name = "Altri Componenti Aggiuntivi")]
        public bool AltriComponentiAggiuntivi {  get; set; }
        [Display(Name = "Alloggio Titolo")]
        public string AlloggioTitolo {  get; set; }
        [Display(Name = "Alloggio Tipo")]
        public string AlloggioTipo {  get; set; }
        [Display(Name = "Altro Titolo di Alloggio")]
        public string AltroTitoloDiAlloggio {  get; set; }
        [Display(Name = "Osservazioni Alloggio")]
        public string OsservazioniAlloggio {  get; set; }
        [Display(Name = "Motivo Trasferimento")]
        public string MotivoTrasferimento {  get; set; }
        [Display(Name = "Eventuale Indirizzo Altro Coniuge")]
        public string EventualeIndirizzoAltroConiuge {  get; set; }
        [Display(Name = "Eventuale Indirizzo Sconosciuto")]
        public bool EventualeIndirizzoSconosciuto {  get; set; }
        [Display(Name = "Eventuale Trasferimento")]
        public string EventualeTrasferimento {  get; set; }
        [Display(Name = "Altro Motivo di Trasferimneto")]
        public string AltroMotivoDiTrasferimento {  get; set; }
        public string Osservazioni {  get; set; }
        [Display(Name = "Accertamento Note")]
        public string AccertamentoNote {  get; set; }
    }
}
