/*
 * Pairs a ModelSoggettoDTO subject, which starts null through null!, with an email that starts as
 * an empty string and a Digitale flag that defaults to false.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.AttiStatoCivile
{
    public class DichiaranteDatiDTO : BaseDTO
    {
        #region Proprietà
        public ModelSoggettoDTO Soggetto { get; set; } = null!;
        string email = string.Empty;
        public string Email
        {
            get { return email; }
            set { email = value; }
        }
        public bool Digitale { get; set; } = false;
        #endregion
    }
}
