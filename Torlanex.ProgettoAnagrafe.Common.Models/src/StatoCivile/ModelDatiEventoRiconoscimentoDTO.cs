/*
 * Holds riconoscimento data: assent and surname-choice strings, an optional linked AssensoAtto,
 * five independent booleans, an optional list of Discendenti and the linked AttoNascita.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile
{
    public class ModelDatiEventoRiconoscimentoDTO : BaseDTO
    {
        public string DatiProdotti { get; set; }
        public string? AssensoFiglio { get; set; }
        public string? TipoSceltaCognome { get; set; }
        public string? NuovoCognome { get; set; }
        public string? AssensoReso { get; set; }
        public ModelAttoCollegatoDTO? AssensoAtto { get; set; }
        public string? MesiDalConcepimento { get; set; }
        public DateTime DataComunicazione { get; set; }
        public bool GiaRiconosciutoDaPadre { get; set; }
        public bool GiaRiconosciutoDaMadre { get; set; }
        public bool InfraQuattordicenne { get; set; }
        public bool PreMorto { get; set; }
        public bool PresenzaDiscendenti { get; set; }
        public string? NumeroDiscendenti { get; set; }
        /// <summary>
        /// NumeroDiscendenti is a string not computed from this nullable list, and
        /// PresenzaDiscendenti is also independent, so the three can disagree.
        /// </summary>
        public List<ModelSoggettoDTO>? Discendenti { get; set; }
        public ModelAttoCollegatoDTO? AttoNascita { get; set; }
    }
}
