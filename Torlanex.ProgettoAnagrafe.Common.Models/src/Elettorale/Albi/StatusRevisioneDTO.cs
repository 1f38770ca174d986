/*
 * Reports whether a revision has been started for a given register type.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Albi;
public class StatusRevisioneDTO : BaseDTO
{
    public bool Avviata { get; set; }
    public TipoAlbo Tipo { get; set; }
}
