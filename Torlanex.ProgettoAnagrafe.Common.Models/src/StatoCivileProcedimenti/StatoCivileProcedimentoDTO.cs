/*
 * Editable definition of a civil-status procedure: its type, code, description, layout file names,
 * register, linked procedures and placement in two menu layouts. Validation fails when Codice,
 * Descrizione, FileRichieste, FilePresentazione or IDRegistro is null, empty or whitespace-only.
 * Display names give the form labels.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Attributes;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.StatoCivileProcedimenti;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivileProcedimenti
{
    public class StatoCivileProcedimentoDTO : BaseDTO
    {
        /// <summary>
        /// Linked procedures, null until set.
        /// </summary>
        public List<ProcedimentiCollegatiDTO> ProcedimentiCollegati { get; set; }
        [Display(Name = "Pratica da Emettere su Stampa Definitiva Atto")]
        [ParameterCrud]
        public string PraticaCertificazioneConclusione { get; set; }
        /// <summary>
        /// Tipo is a non-nullable enum, so it always holds a value, its zero member when unset, and
        /// Required is met either way.
        /// </summary>
        [Display(Name = "Tipo Procedimento")]
        [Required]
        public TipoProcedimento Tipo { get; set; }
        [Required(ErrorMessage = "Questo campo è obbligatorio")]
        public string Codice { get; set; }
        [Required(ErrorMessage = "Questo campo è obbligatorio")]
        public string Descrizione { get; set; }
        [Display(Name = "File Layout Richieste")]
        [Required(ErrorMessage = "Questo campo è obbligatorio")]
        public string FileRichieste { get; set; }
        [Display(Name = "File Layout Presentazione")]
        [Required(ErrorMessage = "Questo campo è obbligatorio")]
        public string FilePresentazione { get; set; }
        [Display(Name = "Registro")]
        [Required(ErrorMessage = "Questo campo è obbligatorio")]
        public string IDRegistro { get; set; }
        /// <summary>
        /// MenuRaggruppamento1, MenuRaggruppamento2 and MenuOrdine place the procedure in one menu.
        /// The ANSC set below uses three grouping levels, each with its own order.
        /// </summary>
        [Display(Name = "Raggruppamento 1")]
        [ParameterCrud]
        public string MenuRaggruppamento1 { get; set; }
        [Display(Name = "Raggruppamento 2")]
        public string MenuRaggruppamento2 { get; set; }
        [Display(Name = "Ordine nel Menu")]
        public short? MenuOrdine { get; set; }
        [ParameterCrud]
        public string Vincolo { get; set; }
        public string Titolo { get; set; }
        [Display(Name = "Riferimenti Normativi")]
        public string RiferimentiNormativi { get; set; }
        [Display(Name = "File Layout Presentazione A4")]
        public string FilePresentazioneA4 { get; set; }
        /// <summary>
        /// These labels repeat those of the first menu set, so a form showing both sets cannot tell
        /// them apart by label alone.
        /// </summary>
        [Display(Name = "Raggruppamento 1")]
        [ParameterCrud]
        public string ANSCMenuRaggruppamento1 { get; set; }
        [Display(Name = "Raggruppamento 2")]
        public string ANSCMenuRaggruppamento2 { get; set; }
        [Display(Name = "Raggruppamento 3")]
        public string ANSCMenuRaggruppamento3 { get; set; }
        [Display(Name = "Ordine Raggruppamento 1")]
        public short? ANSCMenuOrdineRaggruppamento1 { get; set; }
        [Display(Name = "Ordine Raggruppamento 2")]
        public short? ANSCMenuOrdineRaggruppamento2 { get; set; }
        [Display(Name = "Ordine Raggruppamento 3")]
        public short? ANSCMenuOrdineRaggruppamento3 { get; set; }
        [Display(Name = "Ordine nel Menu")]
        public short? ANSCMenuOrdine { get; set; }
        [Display(Name = "IdVersion Atti ANSC Standard")]
        [ParameterCrud]
        public string IdVersion { get; set; }

    }
}
