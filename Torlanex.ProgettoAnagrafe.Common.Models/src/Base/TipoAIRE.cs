namespace Torlanex.ProgettoAnagrafe.Common.Models.Base
{
    /// <summary>
    /// Libero is 0 and so is the default, as in the other search-filter enums (TipoDeceduto,
    /// TipoResidente, ...). The members after No are the citizen's AIRE status.
    /// </summary>
    public enum TipoAIRE { Libero, Si, No, NonRegistrato, ComunicatoEmigrazione, PossibileEmigrazioneAperta, VALORE }
}
