/*
 * Row with an int Tipo and its Descrizione for an ISTAT condizione entry.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Professioni
{
    public class ISTATCondizioneRowDTO : BaseDTO
    {
        public int Tipo { get; set; }
        
        public string Descrizione { get; set; }
    }
}
