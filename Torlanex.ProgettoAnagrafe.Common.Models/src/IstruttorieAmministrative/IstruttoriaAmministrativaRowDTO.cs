/*
 * List row of an administrative inquiry with the responsible officials, state and procedure held
 * as text, unlike the IDs and enums of IstruttoriaAmministrativaDTO, plus start, planned end, end,
 * communication, phase and file dates.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.IstruttorieAmministrative
{
    public class IstruttoriaAmministrativaRowDTO : BaseDTO
    {
        public int ID { get; set; }
        public string? Soggetto { get; set; }
        [Display(Name = "Data Inizio")]
        public DateTime? DataInizio { get; set; }
        [Display(Name = "Data Prevista Fine")]
        public DateTime? DataPrevistaFine { get; set; }
        [Display(Name = "Data Fine")]
        public DateTime? DataFine { get; set; }
        [Display(Name = "Data Comunicazione")]
        public DateTime? DataComunicazione { get; set; }
        public string? Procedimento { get; set; }
        [Display(Name = "Nr Procedimento")]
        public int NrProcedimento { get; set; }
        public string? Note { get; set; }
        public string? Stato { get; set; }
        public string? Motivo { get; set; }
        /// <summary>
        /// IDIstruttoriaPadre is a non-nullable int, so a row without a parent value reads 0.
        /// </summary>
        public int IDIstruttoriaPadre { get; set; }
        /// <summary>
        /// Tipo and Fase are short codes rather than enums, while every date in this row is
        /// nullable.
        /// </summary>
        public short Tipo { get; set; }
        public short Fase { get; set; }
        public DateTime? DataFase { get; set; }
        public DateTime? DataDecorrenzaFase { get; set; }
        [Display(Name = "Pratica Nr")]
        public int PraticaNr { get; set; }
        [Display(Name = "Pratica Data")]
        public DateTime? PraticaData { get; set; }
        [Display(Name = "Responsabile Avvio Proc.")]
        public string? ResponsabileAvvio { get; set; }
        [Display(Name = "Responsabile Fine Proc.")]
        public string? ResponsabileFineProc { get; set; }
        [Display(Name = "Data Prevista Fine Fase")]
        public DateTime? DataPrevistaFineFase { get; set; }
    }
}
