/*
 * Defines the SOAP request and response messages for one WCF operation. LogonInfo travels in the
 * SOAP header, and twelve body elements describe a practice record that ends with a DatiIndirizzo
 * address. The response carries a single ResponseInfo. Both classes are message contracts, so each
 * marked public field maps directly onto one XML element. The two classes share no state and are
 * linked only through their wrapper names.
 */
using System;
using System.ServiceModel;
using System.Data;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Pratiche
{
    /// <summary>
    /// IsWrapped with this WrapperName makes every body member a child of one CambioIndirizzo
    /// element in the given namespace. Changing the name or the namespace changes the XML a caller
    /// must send.
    /// </summary>
    [MessageContract(IsWrapped=true, WrapperName = "CambioIndirizzo", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public class CambioIndirizzoRequest
    {
        /// <summary>
        /// As a header, LogonInfo sits in the envelope header outside the CambioIndirizzo wrapper,
        /// so it has no Order and is not one of the twelve body elements.
        /// </summary>
        [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;
        /// <summary>
        /// Order values 0 to 11 fix the sequence of body elements. The int and DateTime fields are
        /// value types, so an unset one holds 0 or DateTime.MinValue, never null.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public int IDIstruttoria;
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 1)]
        public DateTime DataPratica;
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 2)]
        public TipoPratiche Tipo;
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 3)]
        public DateTime Decorrenza;
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 4)]
        public int DichiaranteCittadino;
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 5)]
        public string DichiaranteCognome;
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 6)]
        public string DichiaranteNome;
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 7)]
        public int DichiaranteComuneNascita;
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 8)]
        public DateTime DichiaranteDataNascita;
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 9)]
        public string Annotazioni;
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 10)]
        public DataSet PraticaDettagli;
        /// <summary>
        /// Each field name is also its XML element name, because no Name is given, so renaming a
        /// field renames the element on the wire.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 11)]
        public DatiIndirizzo Indirizzo;

        public CambioIndirizzoRequest()
        {
        }

        /// <summary>
        /// Parameters follow the header first and then the body Order. Each parameter shares its
        /// field's name, so the this. prefix is what sends each value to the field rather than back
        /// to the parameter.
        /// </summary>
        public CambioIndirizzoRequest(LogonInfo LogonInfo, int IDIstruttoria, DateTime DataPratica, TipoPratiche Tipo, DateTime Decorrenza, int DichiaranteCittadino, string DichiaranteCognome, string DichiaranteNome, int DichiaranteComuneNascita, DateTime DichiaranteDataNascita, string Annotazioni, DataSet PraticaDettagli, DatiIndirizzo Indirizzo)
        {
            this.LogonInfo = LogonInfo;
            this.IDIstruttoria = IDIstruttoria;
            this.DataPratica = DataPratica;
            this.Tipo = Tipo;
            this.Decorrenza = Decorrenza;
            this.DichiaranteCittadino = DichiaranteCittadino;
            this.DichiaranteCognome = DichiaranteCognome;
            this.DichiaranteNome = DichiaranteNome;
            this.DichiaranteComuneNascita = DichiaranteComuneNascita;
            this.DichiaranteDataNascita = DichiaranteDataNascita;
            this.Annotazioni = Annotazioni;
            this.PraticaDettagli = PraticaDettagli;
            this.Indirizzo = Indirizzo;
        }
    }

    /// <summary>
    /// The wrapper name is the request's wrapper with Response appended. The only body member holds
    /// the operation's outcome as a ResponseInfo.
    /// </summary>
    [MessageContract(IsWrapped=true, WrapperName = "CambioIndirizzoResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public class CambioIndirizzoResponse
    {
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo CambioIndirizzoResult;

        public CambioIndirizzoResponse()
        {
        }

        public CambioIndirizzoResponse(ResponseInfo CambioIndirizzoResult)
        {
            this.CambioIndirizzoResult = CambioIndirizzoResult;
        }
    }
}
