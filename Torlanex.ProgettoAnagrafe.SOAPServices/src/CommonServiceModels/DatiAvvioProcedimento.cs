/*
 * Converts start-of-procedure data between the SOAP wire object and DatiAvvioProcedimentoDTO in
 * both directions through two implicit operators, so an assignment between the types is enough.
 * Conversion to the DTO maps an unset date to null. Conversion back fills nulls in the date, the
 * attachment array, three strings and the logged user with defaults.
 */
using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using Torlanex.ProgettoAnagrafe.Common.Models;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels
{
    #pragma warning disable

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe")]
    public partial class DatiAvvioProcedimento
    {
        /// <summary>
        /// Order values 0 to 14 fix the sequence in which XmlSerializer writes and reads these
        /// elements, so renumbering or reordering them changes the XML contract.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public DateTime DataDecorrenzaANPR { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public int IDIstruttoria { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public int IDProcedimento { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public int UsaIDResponsabileAvvio { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public int PEInformaCittadino { get; set; }

        /// <summary>
        /// Serialized as one wrapper element holding a child element per integer, not as repeated
        /// elements directly under the parent.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order = 5)]
        public int[] IDAllegatiTemporanei { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public int DichiaranteRecapitoIDComune { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public string DichiaranteRecapitoIndirizzo { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
        public Common.Models.Base.TipoModulo Modulo { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 9)]
        public int IDUfficialeStatoCivileInizio { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 10)]
        public int IDUfficialeStatoCivileFine { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 11)]
        public string DichiaranteFasciaReperibilita { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 12)]
        public string Utente { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 13)]
        public LogonInfo UtenteLoggato { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 14)]
        public int IdANPRRichiestaOnLine { get; set; }

        public static implicit operator DatiAvvioProcedimentoDTO(DatiAvvioProcedimento d)
        {
            // A null wire object gives a null DTO, while the reverse operator never returns null.
            if (d == null) return null;

            DatiAvvioProcedimentoDTO x = new DatiAvvioProcedimentoDTO();
            // DateTime.MinValue, the value of a DateTime that was never set, becomes null on the
            // DTO; any other date is copied as is.
            x.DataDecorrenzaANPR = d.DataDecorrenzaANPR == DateTime.MinValue ? null : d.DataDecorrenzaANPR;
            x.IDIstruttoria = d.IDIstruttoria;
            x.IDProcedimento = d.IDProcedimento;
            x.UsaIDResponsabileAvvio			= d.UsaIDResponsabileAvvio;
            x.PEInformaCittadino				= d.PEInformaCittadino;
            x.IDAllegatiTemporanei				= d.IDAllegatiTemporanei;
            x.DichiaranteRecapitoIDComune		= d.DichiaranteRecapitoIDComune;
            x.DichiaranteRecapitoIndirizzo		= d.DichiaranteRecapitoIndirizzo;
            x.Modulo							= d.Modulo;
            x.IDUfficialeStatoCivileInizio		= d.IDUfficialeStatoCivileInizio;
            x.IDUfficialeStatoCivileFine		= d.IDUfficialeStatoCivileFine;
            x.DichiaranteFasciaReperibilita		= d.DichiaranteFasciaReperibilita;
            x.Utente							= d.Utente;
            x.UtenteLoggato						= d.UtenteLoggato;
            x.IdANPRRichiestaOnLine				= d.IdANPRRichiestaOnLine;
            return x;
        }

        public static implicit operator DatiAvvioProcedimento(DatiAvvioProcedimentoDTO d)
        {
            // A null DTO gives a new instance with default property values rather than null.
            if (d == null) return new DatiAvvioProcedimento();

            DatiAvvioProcedimento x = new DatiAvvioProcedimento();
            // A null date becomes 1 January 1900, not DateTime.MinValue, so a round trip turns
            // MinValue into null and then into 1900-01-01.
            x.DataDecorrenzaANPR				= d.DataDecorrenzaANPR ?? new DateTime(1900, 1, 1);
            x.IDIstruttoria						= d.IDIstruttoria;
            x.IDProcedimento					= d.IDProcedimento;
            x.UsaIDResponsabileAvvio			= d.UsaIDResponsabileAvvio;
            x.PEInformaCittadino				= d.PEInformaCittadino;
            // A null list becomes a one-element array whose item is 0, not an empty array.
            x.IDAllegatiTemporanei				= d.IDAllegatiTemporanei ?? new int[1];
            x.DichiaranteRecapitoIDComune       = d.DichiaranteRecapitoIDComune;
            // Null and empty text both become the empty string, here and for the two strings
            // below, so none of the three is null on the wire object.
            x.DichiaranteRecapitoIndirizzo      = (String.IsNullOrEmpty(d.DichiaranteRecapitoIndirizzo) ? "" : d.DichiaranteRecapitoIndirizzo);
            x.Modulo							= d.Modulo;
            x.IDUfficialeStatoCivileInizio		= d.IDUfficialeStatoCivileInizio;
            x.IDUfficialeStatoCivileFine		= d.IDUfficialeStatoCivileFine;
            x.DichiaranteFasciaReperibilita		= (String.IsNullOrEmpty(d.DichiaranteFasciaReperibilita)? "" : d.DichiaranteFasciaReperibilita);
            x.Utente							= (String.IsNullOrEmpty(d.Utente) ? "" : d.Utente);
            // A missing logged user is replaced by a new LogonInfoDTO before it is assigned to the
            // LogonInfo property.
            x.UtenteLoggato						= d.UtenteLoggato ?? new LogonInfoDTO() ;
            x.IdANPRRichiestaOnLine				= d.IdANPRRichiestaOnLine;

            return x;
        }

    }

#pragma warning restore

}
