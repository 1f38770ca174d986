/*
 * Field input kinds with explicit consecutive values 99990 to 99996; any int outside that range
 * casts to an unnamed value.
 */
namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums.Stampe
{

    /// <summary>
    /// The 'TipoCampo'.
    /// </summary>
    public enum TipoCampo
    {
        TextAlfaNumerico = 99990,
        TextNumerico = 99991,
        Data = 99992,
        DataOra = 99993,
        ComboMese = 99994,
        TextAnno = 99995,
        Combo = 99996
    }
}
