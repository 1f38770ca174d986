/*
 * Holds civil-status form input: list type, spouse name and id, a date with its TipoData kind, a
 * perfection date and an AttoDTO.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Anagrafe.FEModels
{
    public class StatoCivileSchedaModel
    {
        /// <summary>
        /// TipoLista is nullable and stays null until set, while ConiugeId, an int, reads 0
        /// instead.
        /// </summary>
        public StatoCivileCittadino? TipoLista { get; set; }
        public string Coniuge { get; set; }
        public int ConiugeId { get; set; }
        public DateTime? Data { get; set; }
        public TipoData DataTipo { get; set; }
        public DateTime? Perfezionamento { get; set; }

        public AttoDTO Atti { get; set; }
    }
}
