/*
 * Print outcome states. The first member repeats the enum's own name and holds value 0, the
 * default.
 */
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums
{
    public enum StatusStampa
    {
        StatusStampa,
        NonSpecificato,
        StampaCorretta,
        StampaAnnullataDocumentoRiemettibile,
        StampaAnnullataDocumentoPerso
    }
}
