/*
 * Holds the filter arguments for a dataset query as sent over SOAP, and maps them both ways with
 * GetDataSetQueryArgsDTO. Filtering is not applied here; the seven values are copied by name. The
 * value-type filters (enums, ints, bools) are always serialized. FiltroQuestionario is the only
 * member that can be absent, which happens when it is null.
 */
namespace Torlanex.ProgettoAnagrafe.SOAPServices
{

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe")]
    public class GetDataSetQueryArgs
    {
        /// <summary>
        /// FiltroLista, FiltroAttivita and FiltroSIREA are enums. A request that leaves them out
        /// deserializes them as enum value 0.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoListaCensuaria FiltroLista { get; set; } = default!;

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public Torlanex.ProgettoAnagrafe.Common.Models.Base.FiltroTipoAttivita FiltroAttivita { get; set; } = default!;

        /// <summary>
        /// FiltroIDCittadino is a plain int defaulting to 0, so an unset filter and a filter of 0
        /// look the same to the DTO.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public int FiltroIDCittadino { get; set; } = default!;

        /// <summary>
        /// FiltraDoppioni and IncludiDatiAzioniUfficiComunali default to false when the element is
        /// missing.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public bool FiltraDoppioni { get; set; } = default!;

        /// <summary>
        /// When FiltroQuestionario is null, XmlSerializer leaves it out. It stays null after
        /// conversion in either direction.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public string FiltroQuestionario { get; set; } = default!;

        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public bool IncludiDatiAzioniUfficiComunali { get; set; } = default!;

        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public Torlanex.ProgettoAnagrafe.Common.Models.Base.FiltroStatusSIREA FiltroSIREA { get; set; } = default!;

        public static implicit operator Torlanex.ProgettoAnagrafe.Common.Models.Censimenti.GetDataSetQueryArgsDTO(GetDataSetQueryArgs d)
        {
            // A null argument object converts to a null DTO.
            if (d is null) return default!;
            return new()
            {
                FiltroLista = d.FiltroLista,
                FiltroAttivita = d.FiltroAttivita,
                FiltroIDCittadino = d.FiltroIDCittadino,
                FiltraDoppioni = d.FiltraDoppioni,
                FiltroQuestionario = d.FiltroQuestionario,
                IncludiDatiAzioniUfficiComunali = d.IncludiDatiAzioniUfficiComunali,
                FiltroSIREA = d.FiltroSIREA
            };
        }

        public static implicit operator GetDataSetQueryArgs(Torlanex.ProgettoAnagrafe.Common.Models.Censimenti.GetDataSetQueryArgsDTO d)
        {
            // A null DTO gives a default args object with every filter at 0, false or null.
            if (d is null) return new();
            return new()
            {
                FiltroLista = d.FiltroLista,
                FiltroAttivita = d.FiltroAttivita,
                FiltroIDCittadino = d.FiltroIDCittadino,
                FiltraDoppioni = d.FiltraDoppioni,
                FiltroQuestionario = d.FiltroQuestionario,
                IncludiDatiAzioniUfficiComunali = d.IncludiDatiAzioniUfficiComunali,
                FiltroSIREA = d.FiltroSIREA
            };
        }
    }
}
