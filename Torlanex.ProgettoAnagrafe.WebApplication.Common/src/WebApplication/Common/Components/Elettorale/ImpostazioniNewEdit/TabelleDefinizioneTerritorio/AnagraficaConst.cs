/*
 * Three string constants naming sections of the territory definition tables: section plan, other
 * data and ANPR data.
 */
namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Elettorale.ImpostazioniNewEdit.TabelleDefinizioneTerritorio
{

    public static class AnagraficaConst
    {
        public const string PianoSezioni = "Piano Sezioni";
        public const string AltriDati = "Altri Dati";
        public const string DatiANPR = "Dati ANPR";
    }
}
