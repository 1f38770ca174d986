/*
 * Models the data of a recognition event for SOAP exchange and converts it to and from
 * ModelDatiEventoRiconoscimentoDTO through two implicit operators. Most members are copied one to
 * one. The Discendenti list is instead rebuilt element by element, and the two directions treat an
 * empty list differently.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile
{
    [XmlType(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe")]
    public class ModelDatiEventoRiconoscimento
    {
        [XmlElement(Order = 0)]
        public string DatiProdotti { get; set; }

        [XmlElement(Order = 1)]
        public string AssensoFiglio { get; set; }

        [XmlElement(Order = 2)]
        public string TipoSceltaCognome { get; set; }

        [XmlElement(Order = 3)]
        public string NuovoCognome { get; set; }

        [XmlElement(Order = 4)]
        public string AssensoReso { get; set; }

        [XmlElement(Order = 5)]
        public ModelAttoCollegato AssensoAtto { get; set; }

        [XmlElement(Order = 6)]
        public string MesiDalConcepimento { get; set; }

        [XmlElement(Order = 7)]
        public DateTime DataComunicazione { get; set; }

        /// <summary>
        /// This flag and the four below default to false when the element is absent, so a missing
        /// value reads as no.
        /// </summary>
        [XmlElement(Order = 8)]
        public bool GiaRiconosciutoDaPadre { get; set; }

        [XmlElement(Order = 9)]
        public bool GiaRiconosciutoDaMadre { get; set; }

        [XmlElement(Order = 10)]
        public bool InfraQuattordicenne { get; set; }

        [XmlElement(Order = 11)]
        public bool PreMorto { get; set; }

        [XmlElement(Order = 12)]
        public bool PresenzaDiscendenti { get; set; }

        /// <summary>
        /// NumeroDiscendenti is a string kept apart from Discendenti, and nothing checks that it
        /// equals the list's count.
        /// </summary>
        [XmlElement(Order = 13)]
        public string NumeroDiscendenti { get; set; }

        /// <summary>
        /// Serialized as a wrapper element holding one ModelSoggetto element per entry.
        /// </summary>
        [XmlArray(Order = 14)]
        public List<ModelSoggetto> Discendenti { get; set; }

        [XmlElement(Order = 15)]
        public ModelAttoCollegato AttoNascita { get; set; }

        public static implicit operator ModelDatiEventoRiconoscimentoDTO(ModelDatiEventoRiconoscimento d)
        {
            if (d == null)
            {
                return null;
            }
            // Discendenti becomes a new list with each entry cast to ModelSoggettoDTO. A null list
            // stays null, and an empty list becomes a new empty list.
            ModelDatiEventoRiconoscimentoDTO l = new ModelDatiEventoRiconoscimentoDTO()
            {
                DatiProdotti = d.DatiProdotti,
                AssensoFiglio = d.AssensoFiglio,
                AssensoReso = d.AssensoReso,
                MesiDalConcepimento = d.MesiDalConcepimento,
                DataComunicazione = d.DataComunicazione,
                GiaRiconosciutoDaPadre = d.GiaRiconosciutoDaPadre,
                GiaRiconosciutoDaMadre = d.GiaRiconosciutoDaMadre,
                InfraQuattordicenne = d.InfraQuattordicenne,
                PreMorto = d.PreMorto,
                PresenzaDiscendenti = d.PresenzaDiscendenti,
                NumeroDiscendenti = d.NumeroDiscendenti,
                Discendenti = d.Discendenti?.Select(x=>(ModelSoggettoDTO)x).ToList()
            };
            // These four members are set after the initializer. Each assignment is independent, so
            // the result is the same as setting them inside it.
            l.AttoNascita = d.AttoNascita; 
            l.AssensoAtto = d.AssensoAtto;
            l.NuovoCognome=d.NuovoCognome;
            l.TipoSceltaCognome=d.TipoSceltaCognome;
            return l;
        }

        /// <summary>
        /// Builds new ModelSoggetto entries only when the DTO list has at least one item. Since
        /// null?.Count gives null and null &gt; 0 is false, both null and empty end as null. For
        /// example, a model with an empty Discendenti converted to the DTO and back returns with
        /// Discendenti null, while a list of two comes back as a new list of two.
        /// </summary>
        public static implicit operator ModelDatiEventoRiconoscimento(ModelDatiEventoRiconoscimentoDTO d)
        {
            if (d == null)
            {
                return null;
            }
            return new ModelDatiEventoRiconoscimento()
            {
                DatiProdotti = d.DatiProdotti,
                AssensoFiglio = d.AssensoFiglio,
                AssensoReso = d.AssensoReso,
                MesiDalConcepimento = d.MesiDalConcepimento,
                DataComunicazione = d.DataComunicazione,
                GiaRiconosciutoDaPadre = d.GiaRiconosciutoDaPadre,
                GiaRiconosciutoDaMadre = d.GiaRiconosciutoDaMadre,
                InfraQuattordicenne = d.InfraQuattordicenne,
                PreMorto = d.PreMorto,
                PresenzaDiscendenti = d.PresenzaDiscendenti,
                NumeroDiscendenti = d.NumeroDiscendenti,
                Discendenti=d.Discendenti?.Count > 0 ? d.Discendenti.Select(x=>(ModelSoggetto)x).ToList() : null,
                AttoNascita= d.AttoNascita,
                AssensoAtto= d.AssensoAtto,
                NuovoCognome=d.NuovoCognome,
                TipoSceltaCognome=d.TipoSceltaCognome
            };
        }
    }

}
