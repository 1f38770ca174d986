/*
 * Row of a procedimento linked to a responsabile, with its validity dates, Tipo as text and a
 * Disattivo flag.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Procedimenti
{
    public class ProcedimentoByResponsabileRowDTO : BaseDTO
    {
        public int ID { get; set; }

        public string Descrizione { get; set; }

        [Display(Name = "Data Inizio Validità")]
        public DateTime DataInizioValidita { get; set; }
        [Display(Name = "Data Fine Validità")]
        public DateTime? DataFineValidita { get; set; }

        public string Tipo { get; set; }

        public bool Disattivo { get; set; }
    }
}
