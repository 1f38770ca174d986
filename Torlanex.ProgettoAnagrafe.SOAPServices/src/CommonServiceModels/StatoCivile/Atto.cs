/*
 * Describes a civil-status act record for SOAP as two parallel groups of fields, Originale and
 * Trascritto. Each group holds an Atto number, part, series, volume, office, Int16 year, a
 * Digitale string and a Comune, and the record adds IdAttoStatoCivile. Both implicit conversions
 * to and from AttoDTO copy all seventeen fields and never return null: a null source gives a
 * default object. Elements are ordered by Order 0 to 16, and XmlSerializer requires an Order on
 * every element once any member has one.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;
using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile
{
    public class Atto
    {
        [XmlElement(Order = 0)]
        public string? DigitaleOriginale { get; set; }
        [XmlElement(Order = 1)]
        public string? DigitaleTrascritto { get; set; }
        [XmlElement(Order = 2)]
        public int AttoOriginale { get; set; }
        [XmlElement(Order = 3)]
        public string? ParteOriginale { get; set; }
        [XmlElement(Order = 4)]
        public string? SerieOriginale { get; set; }
        [XmlElement(Order = 5)]
        public string? VolumeOriginale { get; set; }
        [XmlElement(Order = 6)]
        public string? UfficioOriginale { get; set; }
        /// <summary>
        /// This is a 16-bit value and is serialized as an XML short; the DTO receives it unchanged.
        /// </summary>
        [XmlElement(Order = 7)]
        public Int16 AnnoOriginale { get; set; }
        [XmlElement(Order = 8)]
        public int AttoTrascritto { get; set; }
        [XmlElement(Order = 9)]
        public string? ParteTrascritto { get; set; }
        [XmlElement(Order = 10)]
        public string? SerieTrascritto { get; set; }
        [XmlElement(Order = 11)]
        public string? VolumeTrascritto { get; set; }
        [XmlElement(Order = 12)]
        public string? UfficioTrascritto { get; set; }
        [XmlElement(Order = 13)]
        public Int16 AnnoTrascritto { get; set; }
        /// <summary>
        /// This value is non-null after conversion from a non-null DTO, but a default Atto built
        /// from a null DTO leaves both Comune properties null.
        /// </summary>
        [XmlElement(Order = 14)]
        public Comune ComuneOriginale { get; set; }
        [XmlElement(Order = 15)]
        public Comune ComuneTrascritto { get; set; }
        [XmlElement(Order = 16)]
        public int IdAttoStatoCivile { get; set; }
        /// <summary>
        /// A null Atto gives a default AttoDTO instead of null, so callers always receive an
        /// object. The Comune values pass through as they are, including null.
        /// </summary>
        public static implicit operator AttoDTO?(Atto? d)
        {
            if (d == null) return new AttoDTO();
            return new AttoDTO()
            {
                DigitaleOriginale = d.DigitaleOriginale,
                DigitaleTrascritto = d.DigitaleTrascritto,
                AnnoOriginale = d.AnnoOriginale,
                ParteOriginale = d.ParteOriginale,
                SerieOriginale = d.SerieOriginale,
                VolumeOriginale = d.VolumeOriginale,
                UfficioOriginale = d.UfficioOriginale,
                AttoOriginale = d.AttoOriginale,
                AnnoTrascritto = d.AnnoTrascritto,
                ParteTrascritto = d.ParteTrascritto,
                SerieTrascritto = d.SerieTrascritto,
                VolumeTrascritto = d.VolumeTrascritto,
                UfficioTrascritto = d.UfficioTrascritto,
                AttoTrascritto = d.AttoTrascritto,
                ComuneOriginale = d.ComuneOriginale,
                ComuneTrascritto = d.ComuneTrascritto,
                IdAttoStatoCivile = d.IdAttoStatoCivile,
            };
        }

        /// <summary>
        /// Mirrors the other operator, and also replaces a missing ComuneOriginale or
        /// ComuneTrascritto with a new Comune whose Tribunale and ComuneAttuale are null. For
        /// example, a DTO that has only the original Comune gives an Atto whose ComuneTrascritto is
        /// an empty Comune, not null.
        /// </summary>
        public static implicit operator Atto?(AttoDTO? d)
        {
            if (d == null) return new Atto();
            return new Atto()
            {
                DigitaleOriginale = d.DigitaleOriginale,
                DigitaleTrascritto = d.DigitaleTrascritto,
                AnnoOriginale = d.AnnoOriginale,
                ParteOriginale = d.ParteOriginale,
                SerieOriginale = d.SerieOriginale,
                VolumeOriginale = d.VolumeOriginale,
                UfficioOriginale = d.UfficioOriginale,
                AttoOriginale = d.AttoOriginale,
                AnnoTrascritto = d.AnnoTrascritto,
                ParteTrascritto = d.ParteTrascritto,
                SerieTrascritto = d.SerieTrascritto,
                VolumeTrascritto = d.VolumeTrascritto,
                UfficioTrascritto = d.UfficioTrascritto,
                AttoTrascritto = d.AttoTrascritto,
                ComuneOriginale = d.ComuneOriginale ?? new Comune() { Tribunale = null, ComuneAttuale = null },
                ComuneTrascritto = d.ComuneTrascritto ?? new Comune() { Tribunale = null, ComuneAttuale = null },
                IdAttoStatoCivile = d.IdAttoStatoCivile,
            };
        }
    }
}
