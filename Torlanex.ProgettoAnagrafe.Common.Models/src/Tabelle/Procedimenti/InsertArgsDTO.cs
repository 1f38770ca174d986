/*
 * Input for inserting a procedimento: scalar settings, notification flags and four lists of detail
 * rows built from the sibling pratica, responsabile, ufficiale and vincolo DTOs.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Procedimenti
{
    public class InsertArgsDTO: BaseDTO
    {
        public string Descrizione { get; set; }

        /// <summary>
        /// Day limit held as a short, so the largest value is 32767.
        /// </summary>
        public short MaxGiorni { get; set; }

        public TipiProcedimento Tipo { get; set; }

        /// <summary>
        /// Pairs with PreavvisoRigettoPraticaGiorni below: a pratica code plus a day count.
        /// </summary>
        public string PreavvisoRigettoPraticaPraticheCertificazioneCodice { get; set; }

        public short PreavvisoRigettoPraticaGiorni { get; set; }

        /// <summary>
        /// Each entry holds its values as strings, unlike the short MaxGiorni above.
        /// </summary>
        public List<InsertPraticheDTO> DettagliPratiche { get; set; }

        public List<DettaglioResponsabileDTO> DettagliResponsabili { get; set; }

        public List<DettaglioUfficialeStatoCivileDTO> DettagliUfficiali { get; set; }

        public List<ProcedimentoVincoloDTO> ProcedimentiVincoli { get; set; }

        /// <summary>
        /// The three notification switches are independent; each is false when not sent.
        /// </summary>
        public bool UsaNotificaComuneWEB { get; set; }

        public bool UsaNotificaFilo { get; set; }

        public bool UsaNotificaPEInforma { get; set; }

        public bool UsaConfermaPreliminare { get; set; }

        public bool Disattivo { get; set; }

        /// <summary>
        /// Plain int, so an absent value reads as 0.
        /// </summary>
        public int AppIOIDChiaveServizio { get; set; }

        public TipoModulo Modulo { get; set; }
    }
}
