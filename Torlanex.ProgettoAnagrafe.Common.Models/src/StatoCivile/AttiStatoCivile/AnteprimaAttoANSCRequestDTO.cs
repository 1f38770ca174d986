/*
 * Request carrying an otp string, an event model and a PresaVisione flag. otp and Evento start
 * null through null!, and PresaVisione defaults to false.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.AttiStatoCivile
{
    public class AnteprimaAttoANSCRequestDTO : BaseDTO
    {
        public string otp { get; set; } = null!;

        public ModelEventoDTO Evento { get; set; } = null!;
        public bool PresaVisione { get; set; } = false;
    }
}
