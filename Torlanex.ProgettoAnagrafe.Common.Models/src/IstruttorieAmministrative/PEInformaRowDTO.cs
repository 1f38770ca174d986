/*
 * Row of the PEInforma list: an inquiry with its PEInforma status and citizen as text, plus its
 * procedure, dates, number, state, reason, parent, type, phase and file data.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.IstruttorieAmministrative
{
    public class PEInformaRowDTO : BaseDTO
    {
        public int ID { get; set; }
        public string PEInformaStatus { get; set; }
        public string PEInformaCittadino { get; set; }
        public string Procedimento { get; set; }
        /// <summary>
        /// Unlike IstruttoriaAmministrativaRowDTO, every date here is a non-nullable DateTime, so a
        /// missing date shows as DateTime.MinValue rather than null.
        /// </summary>
        [Display(Name = "Data Inizio")]
        public DateTime DataInizio { get; set; }
        [Display(Name = "Data Prevista Fine")]
        public DateTime DataPrevistaFine { get; set; }
        [Display(Name = "Data Fine")]
        public DateTime DataFine { get; set; }
        [Display(Name = "Data Comunicazione")]
        public DateTime DataComunicazione { get; set; }
        /// <summary>
        /// NrProcedi, ResponsabileAvvioProc and ResponsabileFinePr are named differently from their
        /// counterparts in IstruttoriaAmministrativaRowDTO, which matters to any copy that matches
        /// properties by name.
        /// </summary>
        [Display(Name = "Nr Procedi")]
        public int NrProcedi { get; set; }
        public string Note { get; set; }
        public string Stato { get; set; }
        public string Motivo { get; set; }
        public int IDIstruttoriaPadre { get; set; }
        public short Tipo { get; set; }
        public short Fase { get; set; }
        public DateTime DataFase { get; set; }
        public int PraticaNr { get; set; }
        [Display(Name = "Pratica Data")]
        public DateTime PraticaData { get; set; }
        [Display(Name = "Responsabile Avvio Proc.")]
        public string ResponsabileAvvioProc { get; set; }
        [Display(Name = "Responsabile Fine Proc.")]
        public string ResponsabileFinePr { get; set; }
    }
}
