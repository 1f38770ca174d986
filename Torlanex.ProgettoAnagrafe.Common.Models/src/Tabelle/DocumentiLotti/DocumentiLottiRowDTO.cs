/*
 * Grid row for a lot of documents, with the type already rendered as text, the load date, and the
 * prefix, start and end numbers labelled for display.
 */
using System;
using System.ComponentModel.DataAnnotations;


using Torlanex.ProgettoAnagrafe.Common.Models.Base;
namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.DocumentiLotti
{
    public class DocumentiLottiRowDTO : BaseDTO
    {
        public int ID { get; set; }

        public string Tipo { get; set; }

        [Display(Name = "Data Carico")]
        public DateTime DataCarico { get; set; }

        public string Prefisso { get; set; }

        [Display(Name = "Nr. Iniziale")]
        public string NrIniziale { get; set; }

        [Display(Name = "Nr. Finale")]
        public string NrFinale { get; set; }
    }
}
