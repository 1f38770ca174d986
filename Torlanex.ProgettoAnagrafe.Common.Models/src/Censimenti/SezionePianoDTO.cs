/*
 * Describes one row of a section plan: a range of house numbers on one circulation area, from
 * DalCivico/DalBarrato to AlCivico/AlBarrato, of a TipoCivico kind, with section and subsection.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Censimenti;

public class SezionePianoDTO : BaseDTO
{
    public int ID { get; set; }
    public int NrSezione { get; set; }
    public int AreaCircolazione { get; set; }
    public TipoCivico Tipo { get; set; }
    public int DalCivico { get; set; }
    public int AlCivico { get; set; }
    public string DalBarrato { get; set; }
    public string AlBarrato { get; set; }
    public int SottoSezione { get; set; }
}
