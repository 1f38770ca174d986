/*
 * Describes a modifying annotation: the linked acts of the holder and of a parent, the kind of
 * change as text, which parent, and the old and new surname and name of both parent and holder.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;

public partial class ModelAnnotazioneModificativaDTO : Torlanex.ProgettoAnagrafe.Common.Models.Base.BaseDTO
{
    public ModelAttoCollegatoDTO AttoIntestatario { get; set; }
    public ModelAttoCollegatoDTO AttoGenitore { get; set; }
    public string TipoModifica { get; set; }
    public string Genitore { get; set; }
    public string NuovoCognomeGenitore { get; set; }
    public string NuovoNomeGenitore { get; set; }
    public string VecchioCognomeGenitore { get; set; }
    public string VecchioNomeGenitore { get; set; }
    public string NuovoCognomeIntestatario { get; set; }
    public string NuovoNomeIntestatario { get; set; }
    public string VecchioNomeIntestatario { get; set; }
    public string VecchioCognomeIntestatario { get; set; }
}
