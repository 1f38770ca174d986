/*
 * Fixed Italian message texts. There are three severity prefixes, and only Informazione ends with
 * a trailing space. The sentences report whether a citizen matches or is aligned with the
 * registry, ANPR and ANSC.
 */
namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Models;

public class CittadinoConsts
{
    public const string Avviso = "Avviso:";

    public const string Attenzione = "Attenzione:";

    public const string Informazione = "Informazione: ";

    public const string RicercaANPR =
        "il presente Cittadino non ha una corrispondenza in Anagrafe. E' possibile ricercarlo in ANPR.";

    public const string NonAllineato = "i dati del cittadino non sono allineati con quelli presenti in anagrafe.";

    public const string Allineato = "i dati sono allineati con la situazione in anagrafe";

    public const string IdAnscNonPresente = "L'ID ANSC risulta non presente in banca dati ANSC!";

    public const string CittadinoNonANPR = "Impossibile aggiornare la scheda del cittadino poichè non individuato in ANPR";
}
