/*
 * Defines, inside the nested Ente namespace, the WCF message contracts for a connectivity test, a
 * schema query, a read that returns an EnteUtilizzatore, and an insert whose body carries every
 * field of the record. As in the certificate contracts, credentials travel as a LogonInfo SOAP
 * header, and arguments travel as body members inside a wrapper element in one shared namespace,
 * ordered by their Order values. TestConnettivita and GetSchema reuse the wrapper names of the
 * certificate contracts. The C# types do not clash because they sit in different namespaces, but
 * the XML they produce has the same shape. The insert request is the only class with substantial
 * data, and its long constructor takes its arguments in the body's Order numbering.
 */
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Tabelle
{
    namespace Ente
    {
        /// <summary>
        /// Produces the same XML as the TestConnettivita request in Tabelle.Certificati. The
        /// LogonInfo header is its only input, and the wrapper element is sent empty.
        /// </summary>
        [MessageContract(WrapperName = "TestConnettivita", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
        public class TestConnettivitaRequest
        {
            [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
            public LogonInfo LogonInfo;

            public TestConnettivitaRequest()
            {
            }
            public TestConnettivitaRequest(CommonServiceModels.LogonInfo LogonInfo)
            {
                this.LogonInfo = LogonInfo;
            }
        }

        [MessageContract(WrapperName = "TestConnettivitaResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
        public class TestConnettivitaResponse
        {
            /// <summary>
            /// Defaults to false when the response is built with the empty constructor, so it reads
            /// false until the result is assigned.
            /// </summary>
            [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
            public bool TestConnettivitaResult;

            public TestConnettivitaResponse()
            {
            }
            public TestConnettivitaResponse(bool TestConnettivitaResult)
            {
                this.TestConnettivitaResult = TestConnettivitaResult;
            }
        }

        /// <summary>
        /// Header-only request, like the GetSchema request in the certificate contracts, with the
        /// same wrapper name and namespace.
        /// </summary>
        [MessageContract(WrapperName = "GetSchema", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
        public class GetSchemaRequest
        {
            /// <summary>
            /// MessageHeaderAttribute is the same attribute as MessageHeader written with its full
            /// class name. C# accepts either form, so this header serializes exactly like the
            /// others.
            /// </summary>
            [MessageHeaderAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
            public LogonInfo LogonInfo;

            public GetSchemaRequest()
            {
            }
            public GetSchemaRequest(CommonServiceModels.LogonInfo LogonInfo)
            {
                this.LogonInfo = LogonInfo;
            }
        }

        [MessageContract(WrapperName = "GetSchemaResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
        public class GetSchemaResponse
        {
            /// <summary>
            /// The schema comes back as a single DataSet element. Its contents are set by whoever
            /// fills the field, not by this contract.
            /// </summary>
            [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
            public System.Data.DataSet GetSchemaResult;

            public GetSchemaResponse()
            {
            }
            public GetSchemaResponse(System.Data.DataSet GetSchemaResult)
            {
                this.GetSchemaResult = GetSchemaResult;
            }
        }

        /// <summary>
        /// The class name differs from the wire name. WCF uses WrapperName, so the body elements
        /// are Read and ReadResponse, not the C# class names. Renaming the class leaves the XML
        /// unchanged, while changing WrapperName changes what peers must send.
        /// </summary>
        [MessageContract(WrapperName = "Read", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
        public class ReadRequestEnte
        {
            /// <summary>
            /// Credentials are the only input to Read, so the request body carries no arguments.
            /// </summary>
            [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
            public LogonInfo LogonInfo;

            public ReadRequestEnte()
            {
            }
            public ReadRequestEnte(CommonServiceModels.LogonInfo LogonInfo)
            {
                this.LogonInfo = LogonInfo;
            }
        }

        [MessageContract(WrapperName = "ReadResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
        public class ReadResponseEnte
        {
            /// <summary>
            /// The global:: prefix makes name lookup start at the root namespace. This picks the
            /// EnteUtilizzatore type declared directly in SOAPServices, so nothing declared in the
            /// nested Tabelle or Ente namespaces can shadow it.
            /// </summary>
            [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
            public global::Torlanex.ProgettoAnagrafe.SOAPServices.EnteUtilizzatore ReadResult;

            public ReadResponseEnte()
            {
            }
            public ReadResponseEnte(global::Torlanex.ProgettoAnagrafe.SOAPServices.EnteUtilizzatore ReadResult)
            {
                this.ReadResult = ReadResult;
            }
        }

        /// <summary>
        /// Insert request: after the header come 45 body members numbered 0 through 44, one per
        /// record field, and peers must send them in that numeric order inside the Insert element.
        /// </summary>
        [MessageContract(WrapperName = "Insert", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
        public class InsertRequest
        {
            [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
            public LogonInfo LogonInfo;

            /// <summary>
            /// The string members can be null, and the contract applies no length, format or
            /// presence check to any of them. Any validation happens wherever the request is
            /// handled.
            /// </summary>
            [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
            public string CodiceISTAT;

            [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 1)]
            public string Ente;

            [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 2)]
            public string Indirizzo;

            [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 3)]
            public string CAP;

            [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 4)]
            public string Citta;

            [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 5)]
            public string ProvinciaSigla;

            [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 6)]
            public string Telefono;

            [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 7)]
            public string Fax;

            [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 8)]
            public string Email;

            [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 9)]
            public string SitoWeb;

            [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 10)]
            public string StatoCodice;

            /// <summary>
            /// The image bytes travel as base64 text. The XmlElement attribute states that XML type
            /// explicitly for XmlSerializer, and it does not affect the member's position, which
            /// Order still sets.
            /// </summary>
            [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 11)]
            [System.Xml.Serialization.XmlElement(DataType = "base64Binary")]
            public byte[] Logo;

            /// <summary>
            /// Both identifiers are plain ints, so an unset one is 0 rather than absent. A receiver
            /// cannot tell 0 from a value that was never supplied.
            /// </summary>
            [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 12)]
            public int IDComune;

            [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 13)]
            public int IDComuneGiaComune;

            [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 14)]
            public string Sindaco;

            /// <summary>
            /// The Intestazione group at Orders 15 to 22 (flag, LogoX, LogoY, top margin, RTF text,
            /// use-logo flag, RTFX, RTF width) is repeated at Orders 33 to 40 with a StatoCivile
            /// prefix. They are separate fields, so setting one group leaves the other at its
            /// defaults.
            /// </summary>
            [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 15)]
            public bool Intestazione;

            [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 16)]
            public int IntestazioneLogoX;

            [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 17)]
            public int IntestazioneLogoY;

            [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 18)]
            public int IntestazioneMargineSuperiore;

            /// <summary>
            /// The RTF text is carried as an ordinary string. The contract does not check that it
            /// holds RTF, and it is escaped like any other XML text.
            /// </summary>
            [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 19)]
            public string IntestazioneRTF;

            [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 20)]
            public bool IntestazioneUsaLogo;

            [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 21)]
            public int IntestazioneRTFX;

            [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 22)]
            public int IntestazioneRTFWidth;

            [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 23)]
            public bool CertificazioneIncludiProvincia;

            [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 24)]
            public string Questura;

            [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 25)]
            public string Prefettura;

            [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 26)]
            public string ASL;

            [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 27)]
            public string Tribunale;

            [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 28)]
            public bool CertificazioneIncludiFrazione;

            [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 29)]
            public string ProvinciaCapoluogoRegione;

            /// <summary>
            /// PiedeReportRTF and PiedePaginaRTF have StatoCivile twins at Orders 41 and 42,
            /// mirroring the Intestazione group.
            /// </summary>
            [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 30)]
            public string PiedeReportRTF;

            [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 31)]
            public string PiedePaginaRTF;

            /// <summary>
            /// The only enum-typed member of the insert. Its possible values come from
            /// TipoIncludiCodiceFiscale in the common models, so changing that enum changes what
            /// this element can carry.
            /// </summary>
            [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 32)]
            public Common.Models.Base.TipoIncludiCodiceFiscale CertificazioneIncludiCodiceFiscale;

            [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 33)]
            public bool StatoCivileIntestazione;

            [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 34)]
            public int StatoCivileIntestazioneLogoX;

            [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 35)]
            public int StatoCivileIntestazioneLogoY;

            [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 36)]
            public int StatoCivileIntestazioneMargineSuperiore;

            [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 37)]
            public string StatoCivileIntestazioneRTF;

            [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 38)]
            public bool StatoCivileIntestazioneUsaLogo;

            [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 39)]
            public int StatoCivileIntestazioneRTFX;

            [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 40)]
            public int StatoCivileIntestazioneRTFWidth;

            [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 41)]
            public string StatoCivilePiedeReportRTF;

            [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 42)]
            public string StatoCivilePiedePaginaRTF;

            /// <summary>
            /// IntestazioneLogoW and IntestazioneLogoH come at Orders 43 and 44, after the
            /// StatoCivile group, even though they sit beside the other Intestazione logo fields by
            /// name. Moving them there would renumber the members in between and reorder the body
            /// peers send.
            /// </summary>
            [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 43)]
            public int IntestazioneLogoW;

            [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 44)]
            public int IntestazioneLogoH;


            /// <summary>
            /// Used by the serializer to build an empty instance. Every int and bool starts at 0 or
            /// false, and every string and Logo starts at null until set.
            /// </summary>
            public InsertRequest()
            {
            }

            /// <summary>
            /// Parameters follow the Order numbering, from CodiceISTAT at 0 to IntestazioneLogoH at
            /// 44, with LogonInfo first. Adding a field means extending both the member list and
            /// this signature, and keeping the new Order value unique.
            /// </summary>
            public InsertRequest(LogonInfo LogonInfo, string CodiceISTAT, string Ente, string Indirizzo, string CAP, string Citta, string ProvinciaSigla, string Telefono, string Fax, string Email, string SitoWeb, string StatoCodice, byte[] Logo, int IDComune, int IDComuneGiaComune, string Sindaco, bool Intestazione, int IntestazioneLogoX, int IntestazioneLogoY, int IntestazioneMargineSuperiore, string IntestazioneRTF, bool IntestazioneUsaLogo, int IntestazioneRTFX, int IntestazioneRTFWidth, bool CertificazioneIncludiProvincia, string Questura, string Prefettura, string ASL, string Tribunale, bool CertificazioneIncludiFrazione, string ProvinciaCapoluogoRegione, string PiedeReportRTF, string PiedePaginaRTF, Common.Models.Base.TipoIncludiCodiceFiscale CertificazioneIncludiCodiceFiscale, bool StatoCivileIntestazione, int StatoCivileIntestazioneLogoX, int StatoCivileIntestazioneLogoY, int StatoCivileIntestazioneMargineSuperiore, string StatoCivileIntestazioneRTF, bool StatoCivileIntestazioneUsaLogo, int StatoCivileIntestazioneRTFX, int StatoCivileIntestazioneRTFWidth, string StatoCivilePiedeReportRTF, string StatoCivilePiedePaginaRTF, int IntestazioneLogoW, int IntestazioneLogoH)
            {
                this.LogonInfo = LogonInfo;
                this.CodiceISTAT = CodiceISTAT;
                this.Ente = Ente;
                this.Indirizzo = Indirizzo;
                this.CAP = CAP;
                this.Citta = Citta;
                this.ProvinciaSigla = ProvinciaSigla;
                this.Telefono = Telefono;
                this.Fax = Fax;
                this.Email = Email;
                this.SitoWeb = SitoWeb;
                this.StatoCodice = StatoCodice;
                // Stores the caller's byte array by reference, not as a copy, so later changes to
                // that array show up in the request if it has not been serialized yet.
                this.Logo = Logo;
                this.IDComune = IDComune;
                this.IDComuneGiaComune = IDComuneGiaComune;
                this.Sindaco = Sindaco;
                this.Intestazione = Intestazione;
                this.IntestazioneLogoX = IntestazioneLogoX;
                this.IntestazioneLogoY = IntestazioneLogoY;
                this.IntestazioneMargineSuperiore = IntestazioneMargineSuperiore;
                this.IntestazioneRTF = IntestazioneRTF;
                this.IntestazioneUsaLogo = IntestazioneUsaLogo;
                this.IntestazioneRTFX = IntestazioneRTFX;
                this.IntestazioneRTFWidth = IntestazioneRTFWidth;
                this.CertificazioneIncludiProvincia = CertificazioneIncludiProvincia;
                this.Questura = Questura;
                this.Prefettura = Prefettura;
                this.ASL = ASL;
                this.Tribunale = Tribunale;
                this.CertificazioneIncludiFrazione = CertificazioneIncludiFrazione;
                this.ProvinciaCapoluogoRegione = ProvinciaCapoluogoRegione;
                this.PiedeReportRTF = PiedeReportRTF;
                this.PiedePaginaRTF = PiedePaginaRTF;
                this.CertificazioneIncludiCodiceFiscale = CertificazioneIncludiCodiceFiscale;
                this.StatoCivileIntestazione = StatoCivileIntestazione;
                this.StatoCivileIntestazioneLogoX = StatoCivileIntestazioneLogoX;
                this.StatoCivileIntestazioneLogoY = StatoCivileIntestazioneLogoY;
                this.StatoCivileIntestazioneMargineSuperiore = StatoCivileIntestazioneMargineSuperiore;
                this.StatoCivileIntestazioneRTF = StatoCivileIntestazioneRTF;
                this.StatoCivileIntestazioneUsaLogo = StatoCivileIntestazioneUsaLogo;
                this.StatoCivileIntestazioneRTFX = StatoCivileIntestazioneRTFX;
                this.StatoCivileIntestazioneRTFWidth = StatoCivileIntestazioneRTFWidth;
                this.StatoCivilePiedeReportRTF = StatoCivilePiedeReportRTF;
                this.StatoCivilePiedePaginaRTF = StatoCivilePiedePaginaRTF;
                this.IntestazioneLogoW = IntestazioneLogoW;
                this.IntestazioneLogoH = IntestazioneLogoH;
            }
        }

        /// <summary>
        /// The insert's outcome returns as a single SQLResult from the common models, wrapped in
        /// InsertResponse. This follows the same Response and Result naming as the other responses.
        /// </summary>
        [MessageContract(WrapperName = "InsertResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
        public class InsertResponse
        {
            [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
            public Common.Models.Base.SQLResult InsertResult;

            public InsertResponse()
            {
            }

            public InsertResponse(Common.Models.Base.SQLResult InsertResult)
            {
                this.InsertResult = InsertResult;
            }
        }
    }
}
