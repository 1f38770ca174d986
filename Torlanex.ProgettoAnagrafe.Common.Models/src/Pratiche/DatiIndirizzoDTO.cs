/*
 * Groups the address change of a pratica: old and new address text, the TipoCostituzione value,
 * and the intestatario citizen and nucleo ids on both the original and the existing side.
 * IscrizionePraticaDTO and the istruttoria iscrizione DTOs nest it as Indirizzo.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Pratiche;

public class DatiIndirizzoDTO : BaseDTO
{
    public TipoCostituzione TipoCostituzionePratica { get; set; }
    public string VecchioIndirizzo { get; set; }
    public string NuovoIndirizzo { get; set; }
    public int IDCittadinoIntestatarioOriginale { get; set; }
    public int IDCittadinoIntestatarioNucleoEsistente { get; set; }
    public int IDNucleoOriginale { get; set; }
    public int IDNucleoEsistente { get; set; }
}
