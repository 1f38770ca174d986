namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums.Stampe
{
    /// <summary>
    /// The 'ImpostazioniStampa'.
    /// </summary>
    public enum ImpostazioniStampa
    {
        A4,
        FORMATO_ATTO,
        ATTO_UFFICIALE
    }

    /// <summary>
    /// The 'ImpostazioniStampaA4'.
    /// </summary>
    public enum ImpostazioniStampaA4
    {
        BOZZA,
        ATTO_UFFICIALE
    }  
}
