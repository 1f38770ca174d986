/*
 * Holds four integer ids for procedure, responsible, starting officer and ending officer. Each one
 * is 0 until set.
 */
namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Procedimenti
{
    public class GenerazioneComunicazioniForm
    {
        public int ProcedimentoID { get; set; }
        public int ResponsabileId { get; set; }
        public int UfficialeInizioId { get; set; }
        public int UfficialeFineId { get; set; }
    }
}
