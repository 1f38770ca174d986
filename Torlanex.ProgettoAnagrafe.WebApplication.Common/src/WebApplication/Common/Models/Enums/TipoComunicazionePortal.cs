/*
 * Communication channels: Protocollo (0), EMail (1) and AffiggiAlbo (2).
 */
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums
{
    public enum TipoComunicazionePortal
    {
        Protocollo,
        EMail,
        AffiggiAlbo
    }
}
