/*
 * Holds the TitoloMessaggio and TestoMessaggio pair sent when inserting an App IO detail.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Procedimenti
{
    public class DettaglioAppIOInsertArgsDTO : BaseDTO
    {
        public string TitoloMessaggio { get; set; }
        public string TestoMessaggio { get; set; }
    }
}
