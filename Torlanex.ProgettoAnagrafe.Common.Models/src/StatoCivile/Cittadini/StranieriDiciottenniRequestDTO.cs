/*
 * Date range from DiciottenniDal to DiciottenniAl plus a TriState GiaNotificato filter. Both dates
 * are non-nullable, so unset bounds are DateTime.MinValue.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.Cittadini
{
    public class StranieriDiciottenniRequestDTO : BaseDTO
    {
        [Display(Name = "Dal")]
        public DateTime DiciottenniDal { get; set; }

        [Display(Name = "Al")]
        public DateTime DiciottenniAl { get; set; }

        public TriState GiaNotificato { get; set; }
    }
}
