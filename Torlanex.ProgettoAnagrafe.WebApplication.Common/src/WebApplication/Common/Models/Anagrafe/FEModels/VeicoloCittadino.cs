/*
 * Pairs a vehicle plate string with its TipoVeicolo, labelled "Tipo Veicolo" for display.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Anagrafe.FEModels
{
    public class VeicoloCittadino
    {
        public string Targa { get; set; }
        [Display(Name = "Tipo Veicolo")]
        public TipoVeicolo TipoVeicolo { get; set; }
    }
}
