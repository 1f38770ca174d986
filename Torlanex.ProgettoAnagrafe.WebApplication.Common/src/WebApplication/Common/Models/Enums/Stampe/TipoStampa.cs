/*
 * Two print kinds, ATTO (0) and INDICI (1).
 */
namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums.Stampe
{

    public enum TipoStampa
    {
        ATTO,
        INDICI
    }
}
