/*
 * One result row with an error text and an act's type, year, part, series, number and office. Anno
 * is a short, and the strings start null through null!.
 */
using System.ComponentModel.DataAnnotations;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.ProcedureDiManutenzioneDati
{
    public class ManutenzioneSituazioneAttiRowDTO : BaseDTO
    {
        #region Proprietà
        public string Errore { get; set; } = null!;
        public string TipoAtto { get; set; } = null!;
        public short Anno { get; set; }
        public string Parte { get; set; } = null!;
        public string Serie { get; set; } = null!;
        public int Numero { get; set; }
        public string Ufficio { get; set; } = null!;
        #endregion
    }
}
