/*
 * Carries an external body's settings: a short Codice, Descrizione, Tipo, EMail and URLSOAP, the
 * last of which the row forms do not include.
 */
using System.ComponentModel.DataAnnotations;

using Torlanex.ProgettoAnagrafe.Common.Models.Base;
namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.EntiEsterni
{
    public class EnteEsternoDTO : BaseDTO
    {
        public string URLSOAP { get; set; }

        public string EMail { get; set; }

        public short Codice { get; set; }

        public string Descrizione { get; set; }

        public string Tipo { get; set; }
    }
}
