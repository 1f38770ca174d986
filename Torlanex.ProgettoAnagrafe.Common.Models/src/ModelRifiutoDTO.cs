/*
 * Describes a refusal tied to a linked event: notification ID, refusal type ID, motivation and
 * protocol number of the measure, all as strings.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;

public partial class ModelRifiutoDTO : Torlanex.ProgettoAnagrafe.Common.Models.Base.BaseDTO
{
    public ModelAttoCollegatoDTO EventoCollegato { get; set; }
    public string IdNotifica { get; set; }
    public String IdTipoRifiuto { get; set; }
    public String MotivazioneRifiuto { get; set; }
    public String NumeroProtocolloProvvedimento { get; set; }
}
