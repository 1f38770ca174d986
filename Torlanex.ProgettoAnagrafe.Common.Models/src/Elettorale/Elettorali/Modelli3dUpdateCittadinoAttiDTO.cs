/*
 * Update request for one cittadino's model record, with two boolean switches and a birth AttoDTO
 * taken from the StatoCivile models.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elettorali
{
    public class Modelli3dUpdateCittadinoAttiDTO : BaseDTO
    {
        public int ID { get; set; }
        public int IDCittadino { get; set; }
        public bool ModificaAtti { get; set; }
        public bool EstendiAnagrafe { get; set; }
        public AttoDTO AttoNascita { get; set; }
    }
}
