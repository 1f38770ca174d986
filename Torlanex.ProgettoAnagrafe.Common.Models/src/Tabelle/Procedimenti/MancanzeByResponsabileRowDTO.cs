/*
 * Row listing an item by int ID with its Descrizione, its Tipo as text and a Disattivo flag.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Procedimenti
{
    public class MancanzeByResponsabileRowDTO : BaseDTO
    {
        public int ID { get; set; }

        public string Descrizione { get; set; }
 
        public string Tipo { get; set; }
 
        public bool Disattivo { get; set; }
    }
}
