/*
 * One census row: census number, year as a short, section number and a Foglio number held as a
 * long.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini {
    public class CensimentiRowDTO : BaseDTO {
        public int Censimento { get; set; }
        public short Anno { get; set; }
        public int Sezione { get; set; }
        public long Foglio { get; set; }
    }
}
