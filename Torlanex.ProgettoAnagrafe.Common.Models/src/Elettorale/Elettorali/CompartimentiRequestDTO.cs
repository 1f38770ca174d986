/*
 * Request shape: two enum selectors plus a flag for extended information, false unless set.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elettorali;

public class CompartimentiRequestDTO : BaseDTO
{
    public TipoCompartimento Compartimento { get; set; }
    public TipoLista Lista { get; set; }
    public bool IncludiInformazioniEstese { get; set; }
}
