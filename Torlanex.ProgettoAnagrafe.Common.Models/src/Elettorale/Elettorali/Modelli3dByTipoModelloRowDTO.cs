/*
 * Has the same row shape as Modelli3dByIdRevisioneRowDTO, without Email and IDComune and with an
 * added Assegnato string. It has no Display attributes, so labels come from the property names.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elettorali
{
    public class Modelli3dByTipoModelloRowDTO : BaseDTO
    {
        public int ID { get; set; }
        public int IDCittadino { get; set; }
        public string Cognome { get; set; }
        public string Nome { get; set; }
        public string Sesso { get; set; }
        public DateTime NascitaData { get; set; }
        public DateTime ModelloDel { get; set; }
        public string TipoModello { get; set; }
        public string Status { get; set; }
        public string Comune { get; set; }
        public string Assegnato { get; set; }
        public string ConservazioneSostitutiva { get; set; }
    }
}
