namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums
{

    /// <summary>
    /// The 'TipoVisualizzazione' enum.
    /// </summary>
    public enum TipoVisualizzazione
    {
        ElencoCompleto,
        RicercaMirata
    }
}
