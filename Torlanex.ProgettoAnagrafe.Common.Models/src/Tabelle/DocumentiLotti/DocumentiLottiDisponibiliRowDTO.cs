/*
 * Row for a lot listing: its ID, Descrizione and Prima, the last held as text rather than as a
 * number.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.DocumentiLotti
{
    public class DocumentiLottiDisponibiliRowDTO : BaseDTO
    {
        public int ID { get; set; }
        public string Descrizione { get; set; }
        public string Prima { get; set; }
    }
}
