/*
 * Links a birth act and an adoption act, each a ModelAttoCollegatoDTO, with a free-text Tipologia.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;

public partial class ModelAdozioneMinoriInternazionaleDTO : Torlanex.ProgettoAnagrafe.Common.Models.Base.BaseDTO
{
    public ModelAttoCollegatoDTO AttoNascita { get; set; }
    public ModelAttoCollegatoDTO AttoAdozione { get; set; }
    public string Tipologia { get; set; }
}
