/*
 * Request pairing an AttoStatoCivileDTO with layout data in three forms: LayoutRichieste as a
 * string, LayoutPresentato as bytes, and a System.Data DataSet. All four members start null.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.Data;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.AttiStatoCivile
{
    public class InsertAnnotazioneRequestDTO :BaseDTO
    {
        public AttoStatoCivileDTO ProcedimentoInCorso { get; set; } = null!;

        public string LayoutRichieste { get; set; } = null!;

        public byte[] LayoutPresentato { get; set; } = null!;
        public DataSet DataSetLayout { get; set; } = null!;
    }
}
