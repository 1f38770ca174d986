/*
 * Pratica row for InsertArgsDTO.DettagliPratiche; every field, MaxGiorni included, is a nullable
 * string.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Procedimenti
{
    public class InsertPraticheDTO : BaseDTO
    {
        public string? FaseStampa { get; set; }

        public string? IDPraticaCertificazione { get; set; }

        public string? MaxGiorni { get; set; }
    }
}
