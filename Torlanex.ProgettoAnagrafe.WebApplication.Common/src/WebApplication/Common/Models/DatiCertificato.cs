/*
 * Carries one certificate row as a settable property bag with no logic: two paired description and
 * value slots, short Ordine and NrCopie values, and string practice, register and code fields.
 */
namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Models;

public class DatiCertificato
{
    public string Descrizione { get; set; }
    public string Diritto1_Descrizione { get; set; }
    public string Diritto2_Descrizione { get; set; }
    public double Diritto1_Valore { get; set; }
    public double Diritto2_Valore { get; set; }
    public short Ordine { get; set; }
    public string Pratica { get; set; }
    public double SoggettoDiritti { get; set; }
    public short NrCopie { get; set; }
    public string Registro { get; set; }
    public string Codice { get; set; }
}
