/*
 * Carries a birth record across the SOAP interface and converts it to and from the shared
 * NascitaDTO with two implicit operators, so either type can be used where the other is expected.
 * Each of the thirty-nine properties is an ordered XML element. Both conversions copy every one by
 * name with no translation, so the two shapes must keep matching names and compatible types.
 * Unlike the death record, no date is rewritten: NascitaData passes through as a plain DateTime in
 * both directions.
 */
namespace Torlanex.ProgettoAnagrafe.SOAPServices
{
    /// <summary>
    /// The XmlType namespace ties this type to the service's XML contract; messages in any other
    /// namespace do not bind to it.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe")]
    public class Nascita : Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData
    {
        /// <summary>
        /// Order values run from 0 to 38 and fix the element sequence. Because XmlSerializer
        /// requires all serialized members to be ordered once any one is, a property added here
        /// needs its own Order, and renumbering existing values changes the layout messages must
        /// follow.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoDichiarazione Dichiarazione { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public bool HasRecordRead { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoStatoAnsc StatoAnsc { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public int IDAtto { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoFiliazione Filiazione { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public int IDLuogoEvento { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public bool BambinoPresentato { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public string AccertamentoNascita { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
        public Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoParto Parto { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 9)]
        public Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoVitalita Vitalita { get; set; }

        /// <summary>
        /// The person references are plain ints, so an element missing from the request leaves 0
        /// rather than null, and that 0 is copied into the DTO as is.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 10)]
        public int IDDichiarante { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 11)]
        public int IDPadre { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 12)]
        public int IDMadre { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 13)]
        public int IDNascituro { get; set; }

        /// <summary>
        /// These are four fixed slots rather than a collection, and each is copied on its own.
        /// Supporting another one would need a new property here, in the DTO and in both
        /// conversions.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 14)]
        public int IDFiglio1 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 15)]
        public int IDFiglio2 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 16)]
        public int IDFiglio3 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 17)]
        public int IDFiglio4 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 18)]
        public int IDSoggettoCambioGeneralitaVecchiDati { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 19)]
        public int IDSoggettoCambioGeneralitaNuoviDati { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 20)]
        public string Cognome { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 21)]
        public string Nome { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 22)]
        public Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoSesso Sesso { get; set; }

        /// <summary>
        /// Copied directly in both directions, which requires the DTO's NascitaData to be a
        /// non-nullable DateTime as well. An omitted element therefore reaches the DTO as
        /// DateTime.MinValue, with none of the 1 January 1800 mapping that the death record
        /// applies.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 23)]
        public System.DateTime NascitaData { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 24)]
        public Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoData NascitaDataTipo { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 25)]
        public string NascitaDataNote { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 26)]
        public int NascitaComune { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 27)]
        public string Cittadinanza { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 28)]
        public bool TardivaDichiarazione { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 29)]
        public string DenominazioneLuogoEvento { get; set; }

        /// <summary>
        /// Like every bool here, these flags default to false when their element is absent, and the
        /// conversions copy them without interpreting them.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 30)]
        public bool EscludiDettagliNascita { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 31)]
        public bool EscludiNascituro { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 32)]
        public bool EscludiRaccordoStatoCivile { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 33)]
        public bool EscludiD7A { get; set; }

        /// <summary>
        /// The name strings pass through both conversions unchanged, so null, empty or untrimmed
        /// values reach the other side exactly as received.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 34)]
        public string AltriNomi { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 35)]
        public string PadreCognome { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 36)]
        public string PadreNome { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 37)]
        public string MadreCognome { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 38)]
        public string MadreNome { get; set; }




        /// <summary>
        /// Runs implicitly wherever a Nascita is assigned or passed as a NascitaDTO, producing a
        /// new DTO object.
        /// </summary>
        public static implicit operator Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.NascitaDTO(Nascita d)
        {

            // A null input gives a null DTO, not an exception and not an empty object.
            if (d == null)
            {
                return null;
            }
            // This is a one-to-one copy of all thirty-nine properties. Enum-typed fields such as
            // Sesso or Parto are assigned directly, so the DTO's types must be assignable from the
            // Common.Models.Base types used here.
            return new Common.Models.StatoCivile.NascitaDTO
            {
                Dichiarazione = d.Dichiarazione,
                HasRecordRead = d.HasRecordRead,
                StatoAnsc = d.StatoAnsc,
                IDAtto = d.IDAtto,
                Filiazione = d.Filiazione,
                IDLuogoEvento = d.IDLuogoEvento,
                BambinoPresentato = d.BambinoPresentato,
                AccertamentoNascita = d.AccertamentoNascita,
                Parto = d.Parto,
                Vitalita = d.Vitalita,
                IDDichiarante = d.IDDichiarante,
                IDPadre = d.IDPadre,
                IDMadre = d.IDMadre,
                IDNascituro = d.IDNascituro,
                IDFiglio1 = d.IDFiglio1,
                IDFiglio2 = d.IDFiglio2,
                IDFiglio3 = d.IDFiglio3,
                IDFiglio4 = d.IDFiglio4,
                IDSoggettoCambioGeneralitaVecchiDati = d.IDSoggettoCambioGeneralitaVecchiDati,
                IDSoggettoCambioGeneralitaNuoviDati = d.IDSoggettoCambioGeneralitaNuoviDati,
                Cognome = d.Cognome,
                Nome = d.Nome,
                Sesso = d.Sesso,
                NascitaData = d.NascitaData,
                NascitaDataTipo = d.NascitaDataTipo,
                NascitaDataNote = d.NascitaDataNote,
                NascitaComune = d.NascitaComune,
                Cittadinanza = d.Cittadinanza,
                TardivaDichiarazione = d.TardivaDichiarazione,
                DenominazioneLuogoEvento = d.DenominazioneLuogoEvento,
                EscludiDettagliNascita = d.EscludiDettagliNascita,
                EscludiNascituro = d.EscludiNascituro,
                EscludiRaccordoStatoCivile = d.EscludiRaccordoStatoCivile,
                EscludiD7A = d.EscludiD7A,
                AltriNomi = d.AltriNomi,
                PadreCognome = d.PadreCognome,
                PadreNome = d.PadreNome,
                MadreCognome = d.MadreCognome,
                MadreNome = d.MadreNome
            };
        }

        /// <summary>
        /// Mirrors the forward operator field for field, so a property added to one conversion must
        /// be added to the other as well.
        /// </summary>
        public static implicit operator Nascita(Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.NascitaDTO d)
        {

            // Null maps to null, matching the forward conversion.
            if (d == null)
            {
                return null;
            }
            // Every assignment here targets a non-nullable property where the type is a value
            // type. Any DTO field that became nullable would need an explicit default, as Morte
            // does with 1 January 1800.
            return new
                Nascita
            {
                Dichiarazione = d.Dichiarazione,
                HasRecordRead = d.HasRecordRead,
                StatoAnsc = d.StatoAnsc,
                IDAtto = d.IDAtto,
                Filiazione = d.Filiazione,
                IDLuogoEvento = d.IDLuogoEvento,
                BambinoPresentato = d.BambinoPresentato,
                AccertamentoNascita = d.AccertamentoNascita,
                Parto = d.Parto,
                Vitalita = d.Vitalita,
                IDDichiarante = d.IDDichiarante,
                IDPadre = d.IDPadre,
                IDMadre = d.IDMadre,
                IDNascituro = d.IDNascituro,
                IDFiglio1 = d.IDFiglio1,
                IDFiglio2 = d.IDFiglio2,
                IDFiglio3 = d.IDFiglio3,
                IDFiglio4 = d.IDFiglio4,
                IDSoggettoCambioGeneralitaVecchiDati = d.IDSoggettoCambioGeneralitaVecchiDati,
                IDSoggettoCambioGeneralitaNuoviDati = d.IDSoggettoCambioGeneralitaNuoviDati,
                Cognome = d.Cognome,
                Nome = d.Nome,
                Sesso = d.Sesso,
                NascitaData = d.NascitaData,
                NascitaDataTipo = d.NascitaDataTipo,
                NascitaDataNote = d.NascitaDataNote,
                NascitaComune = d.NascitaComune,
                Cittadinanza = d.Cittadinanza,
                TardivaDichiarazione = d.TardivaDichiarazione,
                DenominazioneLuogoEvento = d.DenominazioneLuogoEvento,
                EscludiDettagliNascita = d.EscludiDettagliNascita,
                EscludiNascituro = d.EscludiNascituro,
                EscludiRaccordoStatoCivile = d.EscludiRaccordoStatoCivile,
                EscludiD7A = d.EscludiD7A,
                AltriNomi = d.AltriNomi,
                PadreCognome = d.PadreCognome,
                PadreNome = d.PadreNome,
                MadreCognome = d.MadreCognome,
                MadreNome = d.MadreNome
            };
        }
    }
}
