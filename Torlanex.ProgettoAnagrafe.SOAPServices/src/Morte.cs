/*
 * Carries a death record across the SOAP interface and converts it to and from the shared MorteDTO
 * through a pair of implicit operators, so service code can pass either type where the other is
 * expected without a cast. Each property is one ordered XML element, and both conversions copy all
 * thirty fields by name. Dates are where the two shapes differ. This class stores plain DateTime
 * values, so the conversions turn a null DTO date into 1 January 1800. For the two transport dates
 * only, they turn that date or DateTime.MinValue back into null.
 */
namespace Torlanex.ProgettoAnagrafe.SOAPServices
{
    /// <summary>
    /// The XmlType namespace is part of the wire contract: the serializer reads and writes this
    /// type only under this namespace, so a message that uses another namespace does not bind to
    /// it.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe")]
    public class Morte : Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData
    {
        /// <summary>
        /// Every property carries an explicit Order that fixes its position in the XML sequence.
        /// XmlSerializer rejects a type where some serialized members are ordered and others are
        /// not, so a new property needs its own Order. Renumbering changes the element sequence
        /// that messages must follow.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public bool EscludiD4_5 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public bool EscludiRaccordoStatoCivile { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public int IDDichiarante1 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public int IDDichiarante2 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public int IDDeceduto { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoStatoAnsc StatoAnsc { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public int IDRichiedenteTrasportoSalma { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public int IDAtto { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
        public int IDComuneDecesso { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 9)]
        public string DenominazioneLuogoDecesso { get; set; }

        /// <summary>
        /// This date is not nullable, so a request that omits the element leaves DateTime.MinValue,
        /// and a DTO with no death date arrives here as 1 January 1800. Unlike the transport dates,
        /// neither value is turned back into null when converting to the DTO.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 10)]
        public System.DateTime DataDecesso { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 11)]
        public Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoData DecessoDataTipo { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 12)]
        public string DecessoDataNote { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 13)]
        public string Coniuge { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 14)]
        public short SepolturaOre { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 15)]
        public int SepolturaLuogo { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 16)]
        public string CausaMorte { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 17)]
        public bool SepolturaAutorizzata { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 18)]
        public bool TrasportoSalmaAutorizzato { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 19)]
        public string TrasportoSalmaAutorizzatoDaQuestoAtto { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 20)]
        public bool SepolturaAutorizzataDaQuestoAtto { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 21)]
        public int IDAttoAutorizzazioneSepoltura { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 22)]
        public Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoCadavere Cadavere { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 23)]
        public Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoTumulazione Tumulazione { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 24)]
        public int IDAttoTrasportoSalma { get; set; }

        /// <summary>
        /// When this object is built from a DTO whose request date is null, this holds 1 January
        /// 1800, and an omitted element leaves DateTime.MinValue. The conversion to MorteDTO turns
        /// either value into null, so a missing date survives a round trip.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 25)]
        public System.DateTime TrasportoSalmaDataRichiesta { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 26)]
        public System.DateTime TrasportoSalmaDataTrasporto { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 27)]
        public string TrasportoSalmaMezzoTrasporto { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 28)]
        public string TrasportoSalmaIncaricato { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 29)]
        public int TrasportoSalmaIDComuneDestinazione { get; set; }


        /// <summary>
        /// Runs implicitly wherever a Morte meets a MorteDTO variable or parameter, so the
        /// conversion and its date rules apply without any visible call at the site.
        /// </summary>
        public static implicit operator Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.MorteDTO(Morte d)
        {

            // A null Morte converts to a null DTO instead of throwing, so callers still have to
            // null-check the result.
            if (d == null)
            {
                return null;
            }
            // Fields are copied by name with no checks, except TrasportoSalmaDataRichiesta and
            // TrasportoSalmaDataTrasporto, each of which becomes null when it equals
            // DateTime.MinValue or 1 January 1800. For example, a Morte whose transport date was
            // never set holds DateTime.MinValue and yields a null date, while a DataDecesso of 1
            // January 1800 is passed on as that date.
            return new Common.Models.StatoCivile.MorteDTO
            {
                EscludiD4_5 = d.EscludiD4_5,
                EscludiRaccordoStatoCivile = d.EscludiRaccordoStatoCivile,
                IDDichiarante1 = d.IDDichiarante1,
                IDDichiarante2 = d.IDDichiarante2,
                IDDeceduto = d.IDDeceduto,
                StatoAnsc = d.StatoAnsc,
                IDRichiedenteTrasportoSalma = d.IDRichiedenteTrasportoSalma,
                IDAtto = d.IDAtto,
                IDComuneDecesso = d.IDComuneDecesso,
                DenominazioneLuogoDecesso = d.DenominazioneLuogoDecesso,
                DataDecesso = d.DataDecesso,
                DecessoDataTipo = d.DecessoDataTipo,
                DecessoDataNote = d.DecessoDataNote,
                Coniuge = d.Coniuge,
                SepolturaOre = d.SepolturaOre,
                SepolturaLuogo = d.SepolturaLuogo,
                CausaMorte = d.CausaMorte,
                SepolturaAutorizzata = d.SepolturaAutorizzata,
                TrasportoSalmaAutorizzato = d.TrasportoSalmaAutorizzato,
                TrasportoSalmaAutorizzatoDaQuestoAtto = d.TrasportoSalmaAutorizzatoDaQuestoAtto,
                SepolturaAutorizzataDaQuestoAtto = d.SepolturaAutorizzataDaQuestoAtto,
                IDAttoAutorizzazioneSepoltura = d.IDAttoAutorizzazioneSepoltura,
                Cadavere = d.Cadavere,
                Tumulazione = d.Tumulazione,
                IDAttoTrasportoSalma = d.IDAttoTrasportoSalma,
                TrasportoSalmaDataRichiesta = d.TrasportoSalmaDataRichiesta == DateTime.MinValue || d.TrasportoSalmaDataRichiesta == new DateTime(1800, 1, 1) ? null : d.TrasportoSalmaDataRichiesta,
                TrasportoSalmaDataTrasporto = d.TrasportoSalmaDataTrasporto == DateTime.MinValue || d.TrasportoSalmaDataTrasporto == new DateTime(1800, 1, 1) ? null : d.TrasportoSalmaDataTrasporto,
                TrasportoSalmaMezzoTrasporto = d.TrasportoSalmaMezzoTrasporto,
                TrasportoSalmaIncaricato = d.TrasportoSalmaIncaricato,
                TrasportoSalmaIDComuneDestinazione = d.TrasportoSalmaIDComuneDestinazione
            };
        }

        /// <summary>
        /// Builds the serializable model from a DTO that holds DataDecesso and both transport dates
        /// as nullable values.
        /// </summary>
        public static implicit operator Morte(Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.MorteDTO d)
        {
            // A null DTO gives a null Morte, matching the opposite conversion.
            if (d == null)
            {
                return null;
            }


            // Null dates become 1 January 1800 because these properties cannot hold null. In a
            // round trip, a DTO with a null TrasportoSalmaDataTrasporto becomes 1 January 1800
            // here and null again on the way back. A null DataDecesso, however, becomes 1 January
            // 1800 and stays that date, because the forward conversion copies DataDecesso
            // unchanged.
            return new Morte
            {
                EscludiD4_5 = d.EscludiD4_5,
                EscludiRaccordoStatoCivile = d.EscludiRaccordoStatoCivile,
                IDDichiarante1 = d.IDDichiarante1,
                IDDichiarante2 = d.IDDichiarante2,
                IDDeceduto = d.IDDeceduto,
                StatoAnsc = d.StatoAnsc,
                IDRichiedenteTrasportoSalma = d.IDRichiedenteTrasportoSalma,
                IDAtto = d.IDAtto,
                IDComuneDecesso = d.IDComuneDecesso,
                DenominazioneLuogoDecesso = d.DenominazioneLuogoDecesso,
                DataDecesso = d.DataDecesso == null ? new DateTime(1800, 1, 1) : d.DataDecesso.Value,
                DecessoDataTipo = d.DecessoDataTipo,
                DecessoDataNote = d.DecessoDataNote,
                Coniuge = d.Coniuge,
                SepolturaOre = d.SepolturaOre,
                SepolturaLuogo = d.SepolturaLuogo,
                CausaMorte = d.CausaMorte,
                SepolturaAutorizzata = d.SepolturaAutorizzata,
                TrasportoSalmaAutorizzato = d.TrasportoSalmaAutorizzato,
                TrasportoSalmaAutorizzatoDaQuestoAtto = d.TrasportoSalmaAutorizzatoDaQuestoAtto,
                SepolturaAutorizzataDaQuestoAtto = d.SepolturaAutorizzataDaQuestoAtto,
                IDAttoAutorizzazioneSepoltura = d.IDAttoAutorizzazioneSepoltura,
                Cadavere = d.Cadavere,
                Tumulazione = d.Tumulazione,
                IDAttoTrasportoSalma = d.IDAttoTrasportoSalma,
                TrasportoSalmaDataRichiesta = d.TrasportoSalmaDataRichiesta == null ? new DateTime(1800, 1, 1) : d.TrasportoSalmaDataRichiesta.Value,
                TrasportoSalmaDataTrasporto = d.TrasportoSalmaDataTrasporto == null ? new DateTime(1800, 1, 1) : d.TrasportoSalmaDataTrasporto.Value,
                TrasportoSalmaMezzoTrasporto = d.TrasportoSalmaMezzoTrasporto,
                TrasportoSalmaIncaricato = d.TrasportoSalmaIncaricato,
                TrasportoSalmaIDComuneDestinazione = d.TrasportoSalmaIDComuneDestinazione
            };
        }
    }
}
