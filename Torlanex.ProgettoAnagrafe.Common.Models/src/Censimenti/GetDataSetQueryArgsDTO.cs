/*
 * Bundles the filter choices for a census dataset query, mostly enums plus a citizen ID and a
 * questionnaire string; the two booleans are false by default.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Censimenti;

public class GetDataSetQueryArgsDTO : BaseDTO
{
    public TipoListaCensuaria FiltroLista { get; set; }
    public FiltroTipoAttivita FiltroAttivita { get; set; }
    public int FiltroIDCittadino { get; set; }
    public bool FiltraDoppioni { get; set; }
    public string FiltroQuestionario { get; set; }
    public bool IncludiDatiAzioniUfficiComunali { get; set; }
    public FiltroStatusSIREA FiltroSIREA { get; set; }

}
