/*
 * Row with an int Codice, Cognome, Nome and Area, without the contact data of ResponsabileAreaDTO.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.ResponsabiliArea
{
    public class TipoResponsabileRowDTO : BaseDTO
    {

        public int Codice { get; set; }

        public string Cognome { get; set; }

        public string Nome { get; set; }

        public string Area { get; set; }

    }
}
