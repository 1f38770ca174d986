/*
 * Holds the placement of one citizen within an IDNucleo and at an address for the SOAP contract,
 * and maps it both ways with DettagliDTO. The address is split into an int Civico and free-text
 * strings for the other parts. The residence type is an enum, while RelazioneParentela is a plain
 * int. Both operators copy all eleven properties by name with no checks or changes.
 */
namespace Torlanex.ProgettoAnagrafe.SOAPServices
{

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe")]
    public class Dettagli : Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public int IDCittadino { get; set; } = default!;

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public int IDNucleo { get; set; } = default!;

        /// <summary>
        /// Here AreaCircolazione is a string. In DettaglioLista the same name is an int and the
        /// text goes in AreaCircolazioneEstesa, so the two types cannot share values without a
        /// conversion.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public string AreaCircolazione { get; set; } = default!;

        /// <summary>
        /// Civico is numeric. Any suffix goes in Barrato, so a house number given as 12 and B is
        /// sent as Civico 12 with Barrato "B".
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public int Civico { get; set; } = default!;

        /// <summary>
        /// Each of these address strings may be null. A null one is left out of the XML rather than
        /// sent as an empty element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public string Barrato { get; set; } = default!;

        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public string Scala { get; set; } = default!;

        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public string Piano { get; set; } = default!;

        [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public string CivicoInterno { get; set; } = default!;

        [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
        public Torlanex.ProgettoAnagrafe.Common.Models.Base.TipologiaResidenza ResidenzaTipologia { get; set; } = default!;

        [System.Xml.Serialization.XmlElementAttribute(Order = 9)]
        public string ResidenzaDescrizione { get; set; } = default!;

        /// <summary>
        /// RelazioneParentela is an int, not an enum, so no value set is enforced here. Any int
        /// passes through both conversions unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 10)]
        public int RelazioneParentela { get; set; } = default!;

        public static implicit operator Torlanex.ProgettoAnagrafe.Common.Models.Censimenti.DettagliDTO(Dettagli d)
        {
            // A null Dettagli converts to a null DettagliDTO.
            if (d is null) return default!;
            return new()
            {
                IDCittadino = d.IDCittadino,
                IDNucleo = d.IDNucleo,
                AreaCircolazione = d.AreaCircolazione,
                Civico = d.Civico,
                Barrato = d.Barrato,
                Scala = d.Scala,
                Piano = d.Piano,
                CivicoInterno = d.CivicoInterno,
                ResidenzaTipologia = d.ResidenzaTipologia,
                ResidenzaDescrizione = d.ResidenzaDescrizione,
                RelazioneParentela = d.RelazioneParentela
            };
        }

        public static implicit operator Dettagli(Torlanex.ProgettoAnagrafe.Common.Models.Censimenti.DettagliDTO d)
        {
            // A null DettagliDTO converts to an empty Dettagli, with ints at 0, strings null and
            // ResidenzaTipologia at enum value 0.
            if (d is null) return new();
            return new()
            {
                IDCittadino = d.IDCittadino,
                IDNucleo = d.IDNucleo,
                AreaCircolazione = d.AreaCircolazione,
                Civico = d.Civico,
                Barrato = d.Barrato,
                Scala = d.Scala,
                Piano = d.Piano,
                CivicoInterno = d.CivicoInterno,
                ResidenzaTipologia = d.ResidenzaTipologia,
                ResidenzaDescrizione = d.ResidenzaDescrizione,
                RelazioneParentela = d.RelazioneParentela
            };
        }
    }
}
