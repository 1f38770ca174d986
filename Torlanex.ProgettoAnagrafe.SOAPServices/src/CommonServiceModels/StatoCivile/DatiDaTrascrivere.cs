/*
 * Holds the transcription details of a civil status record, serialized in element order 0 to 16,
 * and converts them to and from DatiDaTrascrivereDTO. Outbound, a null model becomes null and
 * every field is copied as is. Inbound, a null DTO becomes an empty model, and the two dates get a
 * fixed early placeholder when missing.
 */
using System;
using System.Xml.Serialization;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile
{
    [XmlType(Namespace = "http://www.registry.example/webservice/progettoanagrafe")]
    public class DatiDaTrascrivere: IData
    {
        [XmlElement(Order =0)]
        public bool HasRecordRead { get; set; }
        [XmlElement(Order = 1)]
        public int IDAtto { get; set; }
        [XmlElement(Order = 2)]
        public DateTime RicezioneData { get; set; }
        [XmlElement(Order = 3)]
        public int RicezioneComune { get; set; }
        [XmlElement(Order = 4)]
        public DateTime Data { get; set; }
        [XmlElement(Order = 5)]
        public int Numero { get; set; }
        [XmlElement(Order = 6)]
        public string? Parte { get; set; }
        [XmlElement(Order = 7)]
        public string? Serie { get; set; }
        [XmlElement(Order = 8)]
        public bool Bis { get; set; }
        /// <summary>
        /// Declared as short, unlike the int Anno of AttoStatoCivile, so values here stop at 32767.
        /// </summary>
        [XmlElement(Order = 9)]
        public short Anno { get; set; }
        [XmlElement(Order = 10)]
        public string? Volume { get; set; }
        [XmlElement(Order = 11)]
        public int IDLuogoEventoScrittura { get; set; }
        [XmlElement(Order = 12)]
        public string? CompilatoreCognomeNome { get; set; }
        [XmlElement(Order = 13)]
        public string? CompilatoreTitolo { get; set; }
        [XmlElement(Order = 14)]
        public string? CompilatoreDelega { get; set; }
        [XmlElement(Order = 15)]
        public bool AvvenutaTrascrizione { get; set; }
        /// <summary>
        /// Copied unchanged in both directions, so null stays null and an empty string stays empty,
        /// unlike AttoStatoCivile.IdAnsc, whose operators swap the two.
        /// </summary>
        [XmlElement(Order = 16)]
        public string? IdAnsc { get; set; }
        /// <summary>
        /// No null replacement happens here, so the DTO receives null for any unset string field.
        /// </summary>
        public static implicit operator DatiDaTrascrivereDTO?(DatiDaTrascrivere d)
        {
            if (d == null)
                return null;
            return new DatiDaTrascrivereDTO
            {
                HasRecordRead = d.HasRecordRead,
                IDAtto = d.IDAtto,
                RicezioneData = d.RicezioneData,
                RicezioneComune = d.RicezioneComune,
                Data = d.Data,
                Numero = d.Numero,
                Parte = d.Parte,
                Serie = d.Serie,
                Bis = d.Bis,
                Anno = d.Anno,
                Volume = d.Volume,
                IDLuogoEventoScrittura = d.IDLuogoEventoScrittura,
                CompilatoreCognomeNome = d.CompilatoreCognomeNome,
                CompilatoreTitolo = d.CompilatoreTitolo,
                CompilatoreDelega = d.CompilatoreDelega,
                AvvenutaTrascrizione = d.AvvenutaTrascrizione,
                IdAnsc = d.IdAnsc
            };
        }

        /// <summary>
        /// A null DTO gives a new model whose dates are DateTime.MinValue, while a non-null DTO
        /// with missing dates gets the fixed early placeholder also used for
        /// AttoStatoCivile.DataRedazione. Code checking for an unset date must therefore handle
        /// both values.
        /// </summary>
        public static implicit operator DatiDaTrascrivere(DatiDaTrascrivereDTO? d)
        {
            if (d == null)
                return new();
            // For example, a DTO with RicezioneData missing and Data set keeps Data and gets the
            // placeholder only for RicezioneData. Every other field, including Numero and Anno, is
            // copied with no substitution.
            return new DatiDaTrascrivere
            {
                HasRecordRead = d.HasRecordRead,
                IDAtto = d.IDAtto,
                RicezioneData = d.RicezioneData ?? new DateTime(1800, 1, 1),
                RicezioneComune = d.RicezioneComune,
                Data = d.Data ?? new DateTime(1800, 1, 1),
                Numero = d.Numero,
                Parte = d.Parte,
                Serie = d.Serie,
                Bis = d.Bis,
                Anno = d.Anno,
                Volume = d.Volume,
                IDLuogoEventoScrittura = d.IDLuogoEventoScrittura,
                CompilatoreCognomeNome = d.CompilatoreCognomeNome,
                CompilatoreTitolo = d.CompilatoreTitolo,
                CompilatoreDelega = d.CompilatoreDelega,
                AvvenutaTrascrizione = d.AvvenutaTrascrizione,
                IdAnsc= d.IdAnsc
            };
        }
    }
}
