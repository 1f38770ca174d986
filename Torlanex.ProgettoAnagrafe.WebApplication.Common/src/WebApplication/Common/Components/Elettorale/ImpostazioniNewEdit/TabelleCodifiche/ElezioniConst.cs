/*
 * Two string constants, "Scrutatori" and "Comuni Richiedenti", naming sections of the election
 * coding tables.
 */
namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Elettorale.ImpostazioniNewEdit.TabelleCodifiche
{

    public static class ElezioniConst
    {
        public const string Scrutatori = "Scrutatori";
        public const string ComuniRichiedenti = "Comuni Richiedenti";
    }
    
}
