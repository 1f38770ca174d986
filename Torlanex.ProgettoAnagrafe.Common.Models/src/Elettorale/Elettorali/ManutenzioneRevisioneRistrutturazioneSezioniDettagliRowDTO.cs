/*
 * Holds one detail row that links an address to a section inside a revisione. The address is given
 * by a circulation-area code, a civic number and a Barrato suffix. The row carries both the
 * current and the original section, each as an integer ID and as a display string, plus a
 * Variazione flag and a citizen count.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elettorali
{
    public class ManutenzioneRevisioneRistrutturazioneSezioniDettagliRowDTO : BaseDTO
    {
        public int IDRevisione { get; set; }
        public int ID { get; set; }
        public int IDSezione { get; set; }
        public int IDSezioneOriginale { get; set; }
        public int AreaCircolazione_Codice { get; set; }
        public int Civico { get; set; }
        public string Barrato { get; set; }
        public int NrCittadini { get; set; }
        public bool Variazione { get; set; }
        public string SezioneOriginale { get; set; }
        public string Sezione { get; set; }
        public string AreaCircolazione { get; set; }
    }
}
