/*
 * Identifies a linked act through its identifiers, its registering comune and provincia (each as a
 * code plus a name or sigla), its number, year and dates, and optional parte, serie and estremi.
 * Other DTOs here embed it for birth acts, assents, tribunals and linked events.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile
{
    public class ModelAttoCollegatoDTO : BaseDTO
    {
        public string Id { get; set; }
        public string? IdAnsc { get; set; } = null;
        public string IdComuneRegistrazione { get; set; }
        public string NomeComuneRegistrazione { get; set; }
        public string IdProvinciaRegistrazione { get; set; }
        public string SiglaProvinciaRegistrazione { get; set; }
        public string Ente { get; set; }
        public string Idtipocontenuto { get; set; }
        public string NumeroAtto { get; set; }
        /// <summary>
        /// DataFormazione and DataAtto are non-nullable, so an unset value reads as 0001-01-01
        /// rather than null. AnnoAtto is a separate string and is not derived from either date.
        /// </summary>
        public DateTime DataFormazione { get; set; }
        public string AnnoAtto { get; set; }
        public DateTime DataAtto { get; set; }
        public string Tipologia { get; set; }
        public string? Parte { get; set; } = null;
        public string? Serie { get; set; } = null;
        public string? Estremi { get; set; } = null;
    }
}
