/*
 * Request to advance one pratica (IDPratica) to Fase on DataAvanzamento. Unlike
 * AvanzaFaseEmigrazioneDTO, it carries a single PraticaDettagli list and no AIRE fields. It adds
 * NewTipo and an optional Indirizzo.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System;
using System.Collections.Generic;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Pratiche
{
    public class AvanzaFaseNewRequestDTO : BaseDTO
    {
        public int IDPratica { get; set; }
        public FasePratiche Fase { get; set; }
        public DateTime DataAvanzamento { get; set; }
        public List<PraticaDettagliRowDTO> PraticaDettagli { get; set; }
        public string Annotazioni { get; set; }
        public DatiRigettoDTO DatiRigetto { get; set; }
        public int DichiaranteCittadino { get; set; }
        public string DichiaranteNome { get; set; }
        public string DichiaranteCognome { get; set; }
        public int DichiaranteComuneNascita { get; set; }
        public DateTime DichiaranteDataNascita { get; set; }
        public DatiAPR4DTO DatiAPR4 { get; set; }
        public TipoPraticaIscrizione NewTipo { get; set; }
        public bool ByRevisione { get; set; }
        public DatiAvvioProcedimentoDTO DatiProcedimento { get; set; }
        /// <summary>
        /// DataDecorrenza is separate from DataAvanzamento, and both hold DateTime.MinValue when
        /// unset.
        /// </summary>
        public DateTime DataDecorrenza { get; set; }
        public DatiIndirizzoDTO Indirizzo { get; set; }
    }
}
