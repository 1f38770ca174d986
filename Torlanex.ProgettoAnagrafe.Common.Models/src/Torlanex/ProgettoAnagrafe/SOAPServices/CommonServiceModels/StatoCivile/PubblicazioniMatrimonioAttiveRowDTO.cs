/*
 * One row of active marriage publications: the IDAtto, Sposo and Sposa as text, and the first and
 * last publication dates.
 */
using System;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile
{
    public partial class PubblicazioniMatrimonioAttiveRowDTO : Common.Models.Base.BaseDTO
    {
        public int IDAtto { get; set; }
        public string Sposo { get; set; }
        public string Sposa { get; set; }
        public DateTime PubblicazioniDal { get; set; }
        public DateTime PubblicazioniAl { get; set; }
    }
}
