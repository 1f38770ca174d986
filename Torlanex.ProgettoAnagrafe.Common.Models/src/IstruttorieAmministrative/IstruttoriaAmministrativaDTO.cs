/*
 * Full edit model of one administrative inquiry: its module, PEInforma notice state, the officials
 * who start and close it, procedure data, state and its note, dates from start to expected and
 * actual end, detail rows, and the declarant's contact.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.IstruttorieAmministrative
{
    public class IstruttoriaAmministrativaDTO : BaseDTO
    {
        public TipoModulo ModuloAppartenenza { get; set; }
        /// <summary>
        /// The status and citizen match those sent by SetPEInformaRequestDTO. PEInformaData has no
        /// counterpart there.
        /// </summary>
        public StatoNotificaPEInforma PEInformaStatus { get; set; }
        public DateTime? PEInformaData { get; set; }
        public int PEInformaIDCittadino { get; set; }
        public int IDResponsabileAvvio { get; set; }
        public int IDResponsabileChiusura { get; set; }
        public int IDUfficialeStatoCivileInizio { get; set; }
        public int IDUfficialeStatoCivileFine { get; set; }
        /// <summary>
        /// DatiProcedimento and Dettagli are nullable, so callers must handle null before reading
        /// them.
        /// </summary>
        public DatiAvvioProcedimentoDTO? DatiProcedimento { get; set; }
        [Display(Name = "Note sullo Stato")]
        public string? StatoMotivo { get; set; }
        public StatoIstruttorie Stato { get; set; }
        public string? Soggetto { get; set; }
        [Display(Name = "Nr")]
        public int ProcedimentoNr { get; set; }
        [Display(Name = "Comunicazione")]
        public DateTime? DataComunicazione { get; set; }
        public int ID { get; set; }
        public string? Note { get; set; }
        [Display(Name = "Inizio")]
        public DateTime? DataInizio { get; set; }
        [Display(Name = "Fine Prevista")]
        public DateTime? DataFinePrevista { get; set; }
        [Display(Name = "Fine Effettiva")]
        public DateTime? DataFineEffettiva { get; set; }
        public int ProcedimentoID { get; set; }
        public List<DettagliIstruttoriaRowDTO>? Dettagli { get; set; }
        public int? DichiaranteRecapitoIDComune { get; set; }
        public string? DichiaranteRecapitoIndirizzo { get; set; }
        /// <summary>
        /// IdANPRRichiestaOnline is a plain int and reads 0 when unset.
        /// </summary>
        public int IdANPRRichiestaOnline { get; set; }
        public string? DichiaranteFasciaReperibilita { get; set; }
    }
}
