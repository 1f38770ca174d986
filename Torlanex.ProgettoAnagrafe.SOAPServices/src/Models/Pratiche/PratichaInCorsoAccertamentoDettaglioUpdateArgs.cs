/*
 * Carries the per-citizen detail of a PratichaInCorsoAccertamentoDettaglio update in SOAP form. It
 * converts to and from the DTO of the same name by copying its six properties one to one, with no
 * checks.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Pratiche;
using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Models.Pratiche
{
    [XmlType(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public class PratichaInCorsoAccertamentoDettaglioUpdateArgs
    {
        /// <summary>
        /// Order 0 to 5 fixes the element sequence. IDCittadino and Professione are plain ints, so
        /// a missing element is read as 0.
        /// </summary>
        [XmlElement(Order = 0)]
        public int IDCittadino { get; set; }
        [XmlElement(Order = 1)]
        public bool InParentela { get; set; }
        [XmlElement(Order = 2)]
        public int Professione { get; set; }
        [XmlElement(Order = 3)]
        public string? LuogoLavoro { get; set; }
        [XmlElement(Order = 4)]
        public bool Presente { get; set; }
        [XmlElement(Order = 5)]
        public string? Note { get; set; }

        /// <summary>
        /// A null argument gives null. Otherwise the result is a new DTO holding all six values.
        /// </summary>
        public static implicit operator PratichaInCorsoAccertamentoDettaglioUpdateArgsDTO?(PratichaInCorsoAccertamentoDettaglioUpdateArgs? d)
        {
            if (d == null)
            {
                return null;
            }

            return new PratichaInCorsoAccertamentoDettaglioUpdateArgsDTO()
            {
                IDCittadino = d.IDCittadino,
                InParentela = d.InParentela,
                Professione = d.Professione,
                LuogoLavoro = d.LuogoLavoro,
                Presente = d.Presente,
                Note = d.Note
            };
        }

        /// <summary>
        /// Returns a default instance for a null DTO, so a caller cannot tell a missing DTO from
        /// one whose values are all defaults.
        /// </summary>
        public static implicit operator PratichaInCorsoAccertamentoDettaglioUpdateArgs(PratichaInCorsoAccertamentoDettaglioUpdateArgsDTO? d)
        {
            if (d == null)
            {
                return new();
            }

            return new PratichaInCorsoAccertamentoDettaglioUpdateArgs()
            {
                IDCittadino = d.IDCittadino,
                InParentela = d.InParentela,
                Professione = d.Professione,
                LuogoLavoro = d.LuogoLavoro,
                Presente = d.Presente,
                Note = d.Note
            };
        }
    }
}
