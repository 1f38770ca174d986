/*
 * Request naming a nucleo and a DataDal to DataAl range; this class does not check that DataDal
 * comes first.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

using System;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Nuclei
{
    public class NucleoAllaDataRequestDTO : BaseDTO
    {
        public int IDNucleo { get; set; }
        public DateTime DataDal { get; set; }
        public DateTime DataAl { get; set; }
    }
}
