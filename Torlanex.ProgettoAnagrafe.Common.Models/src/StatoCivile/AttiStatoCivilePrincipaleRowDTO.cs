/*
 * A summary row for a civil-status act: type, number, part, series and year, all nullable, plus a
 * NonCertificabile flag. ID carries Key.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile
{
    public class AttiStatoCivilePrincipaleRowDTO : BaseDTO
    {
        [Key]
        public int ID { get; set; }

        public string? Tipo { get; set; }

        public int? Numero { get; set; }

        public string? Parte { get; set; }

        public string? Serie { get; set; }

        public short? Anno { get; set; }

        public bool NonCertificabile { get; set; }
    }
}
