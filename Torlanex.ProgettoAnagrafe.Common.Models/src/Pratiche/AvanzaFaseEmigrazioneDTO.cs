/*
 * Request to advance the istruttoria identified by IDIstruttoria to Fase on DataAvanzamento. It
 * carries household detail lists, rejection, AIRE, APR4 and procedure-start data, and the
 * declarant's identity.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System;
using System.Collections.Generic;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Pratiche
{
    public class AvanzaFaseEmigrazioneDTO : BaseDTO
    {
        public int IDIstruttoria { get; set; }
        public FasePratiche Fase { get; set; }
        public DateTime DataAvanzamento { get; set; }
        /// <summary>
        /// There are four separate lists rather than one collection, so a request covers at most
        /// four households, and an unused list stays null.
        /// </summary>
        public List<PraticaDettagliRowDTO> Nucleo1PraticaDettagli { get; set; }
        public List<PraticaDettagliRowDTO> Nucleo2PraticaDettagli { get; set; }
        public List<PraticaDettagliRowDTO> Nucleo3PraticaDettagli { get; set; }
        public List<PraticaDettagliRowDTO> Nucleo4PraticaDettagli { get; set; }
        public string Annotazioni { get; set; }
        public DatiRigettoDTO DatiRigetto { get; set; }
        public bool IscriviAIRE { get; set; }
        public DatiAIREDTO DatiAIRE { get; set; }
        public DatiAPR4DTO DatiAPR4Pratica { get; set; }
        public bool ByRevisione { get; set; }
        public DateTime DataDecorrenza { get; set; }
        /// <summary>
        /// The declarant is given by citizen id, name, surname, birth municipality id and birth
        /// date. The ids are 0 when unset.
        /// </summary>
        public int DichiaranteCittadino { get; set; }
        public string DichiaranteNome { get; set; }
        public string DichiaranteCognome { get; set; }
        public int DichiaranteComuneNascita { get; set; }
        public DateTime DichiaranteDataNascita { get; set; }
        public DatiAvvioProcedimentoDTO DatiProcedimento { get; set; }
    }
}
