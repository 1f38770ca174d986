/*
 * Holds a driving licence: release date, issuing authority kind, licence number fields by
 * province, number and check, and category. An unset date stays DateTime.MinValue.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Base.ServiceDTO;
using System;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle
{
    public class PatenteDTO : BaseDTO
    {
        [Display(Name = "Data Rilascio")]
        public DateTime DataRilascio { get; set; }
        public TipoEnte Ente { get; set; }
        public string NumeroProvincia { get; set; }
        public string Numero { get; set; }
        public string NumeroCheck { get; set; }
        public string Categoria { get; set; }
    }
}
