/*
 * Holds a citizen's phone, mobile, email, fax and note strings, the contact channel and the
 * data-processing consent; unlike DatiContattiDTO, its consent date cannot be null.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini
{
    public class ContattiDTO : BaseDTO
    {
        public int IDCittadino { get; set; }

        public string Telefono1 { get; set; }

        public string Telefono2 { get; set; }

        public string Cellulare { get; set; }

        public string Email { get; set; }

        public string Fax { get; set; }

        public string Note { get; set; }

        public TipoContatto ContattoTramite { get; set; }

        public bool ConsensoTrattamento { get; set; }

        public DateTime ConsensoTrattamentoData { get; set; }
    }
}
