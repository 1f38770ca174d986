/*
 * Declares the wrapped SOAP message contracts for the document operations. Each request class
 * carries the caller's LogonInfo in a SOAP header named LogonInfo and its arguments as ordered
 * body elements. Each response class wraps a single result, a ResponseInfo in most cases and a
 * StatusProtocollo in the last two. Wrapper names, element names and the shared XML namespace set
 * what appears on the wire, so changing any of them changes the messages clients must send and
 * read. The parameterless constructors leave every field at its default, and the other
 * constructors only copy their arguments.
 */
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
namespace Torlanex.ProgettoAnagrafe.SOAPServices.Documenti.DocumentiService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName = "RigeneraResponse", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
    public partial class RigeneraResponse
    {
        /// <summary>
        /// The one body member, so this response's wrapper element contains just this result
        /// element. It is named after the field.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo RigeneraResult;

        /// <summary>
        /// Leaves the result null until something assigns it.
        /// </summary>
        public RigeneraResponse()
        {
        }

        /// <summary>
        /// Copies the result into the field, with no check for null.
        /// </summary>
        public RigeneraResponse(ResponseInfo RigeneraResult)
        {
            this.RigeneraResult = RigeneraResult;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "ImpostaAnteprima", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
    public partial class ImpostaAnteprimaRequest
    {
        /// <summary>
        /// Travels in the SOAP header under the element name LogonInfo, outside the wrapper element
        /// that holds the body.
        /// </summary>
        [System.ServiceModel.MessageHeaderAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Name = "LogonInfo")]
        public LogonInfo LogonInfo;

        /// <summary>
        /// The only body argument. It stays 0 unless a value is set or read from the message.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
        public int ID;

        /// <summary>
        /// Leaves LogonInfo null and ID at 0.
        /// </summary>
        public ImpostaAnteprimaRequest()
        {
        }

        /// <summary>
        /// Parameter order follows the message layout: header first, then the body member.
        /// </summary>
        public ImpostaAnteprimaRequest(LogonInfo LogonInfo, int ID)
        {
            this.LogonInfo = LogonInfo;
            this.ID = ID;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "ImpostaAnteprimaResponse", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
    public partial class ImpostaAnteprimaResponse
    {
        /// <summary>
        /// Same single-result layout as the other ResponseInfo responses; only the wrapper and
        /// field names differ on the wire.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo ImpostaAnteprimaResult;

        public ImpostaAnteprimaResponse()
        {
        }

        public ImpostaAnteprimaResponse(ResponseInfo ImpostaAnteprimaResult)
        {
            this.ImpostaAnteprimaResult = ImpostaAnteprimaResult;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "ImpostaFirmatoDigitalmente", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
    public partial class ImpostaFirmatoDigitalmenteRequest
    {
        /// <summary>
        /// Same header as the other requests: caller credentials outside the body.
        /// </summary>
        [System.ServiceModel.MessageHeaderAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Name = "LogonInfo")]
        public LogonInfo LogonInfo;

        /// <summary>
        /// As in ImpostaAnteprimaRequest, one integer ID is the whole body; only the wrapper name
        /// tells the two operations apart.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
        public int ID;

        public ImpostaFirmatoDigitalmenteRequest()
        {
        }

        public ImpostaFirmatoDigitalmenteRequest(LogonInfo LogonInfo, int ID)
        {
            this.LogonInfo = LogonInfo;
            this.ID = ID;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "ImpostaFirmatoDigitalmenteResponse", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
    public partial class ImpostaFirmatoDigitalmenteResponse
    {
        /// <summary>
        /// The field name becomes the result element's name, so renaming the field changes the
        /// response XML.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo ImpostaFirmatoDigitalmenteResult;

        public ImpostaFirmatoDigitalmenteResponse()
        {
        }

        public ImpostaFirmatoDigitalmenteResponse(ResponseInfo ImpostaFirmatoDigitalmenteResult)
        {
            this.ImpostaFirmatoDigitalmenteResult = ImpostaFirmatoDigitalmenteResult;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "ImpostaStampa", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
    public partial class ImpostaStampaRequest
    {
        /// <summary>
        /// Header member, filled independently of the body elements below.
        /// </summary>
        [System.ServiceModel.MessageHeaderAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Name = "LogonInfo")]
        public LogonInfo LogonInfo;

        /// <summary>
        /// Same one-ID body layout as the preceding requests, under its own wrapper name.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
        public int ID;

        public ImpostaStampaRequest()
        {
        }

        public ImpostaStampaRequest(LogonInfo LogonInfo, int ID)
        {
            this.LogonInfo = LogonInfo;
            this.ID = ID;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "ImpostaStampaResponse", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
    public partial class ImpostaStampaResponse
    {
        /// <summary>
        /// Holds the single ResponseInfo result for this operation.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo ImpostaStampaResult;

        public ImpostaStampaResponse()
        {
        }

        public ImpostaStampaResponse(ResponseInfo ImpostaStampaResult)
        {
            this.ImpostaStampaResult = ImpostaStampaResult;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "DeleteImage", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
    public partial class DeleteImageRequest
    {
        /// <summary>
        /// Caller credentials in the SOAP header, as for every request here.
        /// </summary>
        [System.ServiceModel.MessageHeaderAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Name = "LogonInfo")]
        public LogonInfo LogonInfo;

        /// <summary>
        /// The only body value for this request, defaulting to 0.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
        public int ID;

        public DeleteImageRequest()
        {
        }

        public DeleteImageRequest(LogonInfo LogonInfo, int ID)
        {
            this.LogonInfo = LogonInfo;
            this.ID = ID;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "DeleteImageResponse", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
    public partial class DeleteImageResponse
    {
        /// <summary>
        /// Result element named after this field inside the response wrapper.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo DeleteImageResult;

        public DeleteImageResponse()
        {
        }

        public DeleteImageResponse(ResponseInfo DeleteImageResult)
        {
            this.DeleteImageResult = DeleteImageResult;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "InsertImage", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
    public partial class InsertImageRequest
    {
        /// <summary>
        /// Header member; the three body members below follow in Order 0, 1, 2.
        /// </summary>
        [System.ServiceModel.MessageHeaderAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Name = "LogonInfo")]
        public LogonInfo LogonInfo;

        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
        public int ID;

        /// <summary>
        /// Sent as base64 text inside the element, so every 3 raw bytes take 4 characters: a
        /// 300-byte image becomes 400 characters.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 1)]
        [System.Xml.Serialization.XmlElementAttribute(DataType = "base64Binary")]
        public byte[] Image;

        /// <summary>
        /// Comes after the image in the body and stays false unless set.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 2)]
        public bool CancellaAltri;

        public InsertImageRequest()
        {
        }

        /// <summary>
        /// Parameter order matches the message: header, then body members 0 to 2.
        /// </summary>
        public InsertImageRequest(LogonInfo LogonInfo, int ID, byte[] Image, bool CancellaAltri)
        {
            this.LogonInfo = LogonInfo;
            this.ID = ID;
            this.Image = Image;
            this.CancellaAltri = CancellaAltri;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "InsertImageResponse", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
    public partial class InsertImageResponse
    {
        /// <summary>
        /// Single ResponseInfo result for this operation.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo InsertImageResult;

        public InsertImageResponse()
        {
        }

        public InsertImageResponse(ResponseInfo InsertImageResult)
        {
            this.InsertImageResult = InsertImageResult;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "InsertDocumentoLibero", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
    public partial class InsertDocumentoLiberoRequest
    {
        /// <summary>
        /// Written with the full namespace path to CommonServiceModels.LogonInfo.
        /// </summary>
        [System.ServiceModel.MessageHeaderAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Name = "LogonInfo")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;

        /// <summary>
        /// The whole document object is one body element, whose inner layout is decided by the
        /// DocumentoLibero type's own serialization attributes.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
        public DocumentoLibero Documento;

        public InsertDocumentoLiberoRequest()
        {
        }

        /// <summary>
        /// Copies the credentials and the document without checking either for null.
        /// </summary>
        public InsertDocumentoLiberoRequest(
                    Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo,
                    DocumentoLibero Documento)
        {
            this.LogonInfo = LogonInfo;
            this.Documento = Documento;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "InsertDocumentoLiberoResponse", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
    public partial class InsertDocumentoLiberoResponse
    {
        /// <summary>
        /// Single ResponseInfo result for this operation.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo InsertDocumentoLiberoResult;

        public InsertDocumentoLiberoResponse()
        {
        }

        public InsertDocumentoLiberoResponse(ResponseInfo InsertDocumentoLiberoResult)
        {
            this.InsertDocumentoLiberoResult = InsertDocumentoLiberoResult;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "ImpostaProtocollato", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
    public partial class ImpostaProtocollatoRequest
    {
        [System.ServiceModel.MessageHeaderAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Name = "LogonInfo")]
        public LogonInfo LogonInfo;

        /// <summary>
        /// One structured body element whose content is serialized from the DatiProtocollazione
        /// type.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
        public DatiProtocollazione DatiProtocollazione;

        public ImpostaProtocollatoRequest()
        {
        }

        /// <summary>
        /// Parameter order matches the message: header, then the single body member.
        /// </summary>
        public ImpostaProtocollatoRequest(
                    LogonInfo LogonInfo,
                    DatiProtocollazione DatiProtocollazione)
        {
            this.LogonInfo = LogonInfo;
            this.DatiProtocollazione = DatiProtocollazione;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "ImpostaProtocollatoResponse", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
    public partial class ImpostaProtocollatoResponse
    {
        /// <summary>
        /// Single ResponseInfo result for this operation.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo ImpostaProtocollatoResult;

        public ImpostaProtocollatoResponse()
        {
        }

        public ImpostaProtocollatoResponse(ResponseInfo ImpostaProtocollatoResult)
        {
            this.ImpostaProtocollatoResult = ImpostaProtocollatoResult;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "MaggioliProtocolloUscita", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
    public partial class MaggioliProtocolloUscitaRequest
    {
        /// <summary>
        /// Fully qualified credentials header, as in InsertDocumentoLiberoRequest.
        /// </summary>
        [System.ServiceModel.MessageHeaderAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Name = "LogonInfo")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;

        /// <summary>
        /// Body element names default to the field names, so these lowercase names, including the
        /// trailing 1 in destinatario1, are part of the wire contract.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
        public string destinatario1;

        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 1)]
        public string indirizzo1;

        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 2)]
        public string oggetto;

        /// <summary>
        /// The file name is a separate string element, sent before the file bytes.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 3)]
        public string NomeFile;

        /// <summary>
        /// The file content goes as base64 text at Order 4, after the four strings; a 3000-byte
        /// file becomes 4000 characters.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 4)]
        [System.Xml.Serialization.XmlElementAttribute(DataType = "base64Binary")]
        public byte[] File;

        public MaggioliProtocolloUscitaRequest()
        {
        }

        /// <summary>
        /// Arguments follow body Order 0 to 4 after the header, with no validation.
        /// </summary>
        public MaggioliProtocolloUscitaRequest(
                    Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo,
                    string destinatario1,
                    string indirizzo1,
                    string oggetto,
                    string NomeFile,
                    byte[] File)
        {
            this.LogonInfo = LogonInfo;
            this.destinatario1 = destinatario1;
            this.indirizzo1 = indirizzo1;
            this.oggetto = oggetto;
            this.NomeFile = NomeFile;
            this.File = File;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "MaggioliProtocolloUscitaResponse", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
    public partial class MaggioliProtocolloUscitaResponse
    {
        /// <summary>
        /// Unlike most responses here, this one returns a StatusProtocollo rather than a
        /// ResponseInfo.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
        public StatusProtocollo MaggioliProtocolloUscitaResult;

        public MaggioliProtocolloUscitaResponse()
        {
        }

        public MaggioliProtocolloUscitaResponse(StatusProtocollo MaggioliProtocolloUscitaResult)
        {
            this.MaggioliProtocolloUscitaResult = MaggioliProtocolloUscitaResult;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "MaggioliProtocolloUscita3D", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
    public partial class MaggioliProtocolloUscita3DRequest
    {
        /// <summary>
        /// Credentials header, outside the five body members.
        /// </summary>
        [System.ServiceModel.MessageHeaderAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Name = "LogonInfo")]
        public LogonInfo LogonInfo;

        /// <summary>
        /// First body element, an integer that defaults to 0.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
        public int IDRevisione;

        /// <summary>
        /// A list of IDs in the body at Order 1, with no array attribute, so the serializer's
        /// default array layout applies.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 1)]
        public int[] IDCittadini;

        /// <summary>
        /// Three strings follow at Orders 2 to 4. Unlike the request above, this one carries no
        /// file bytes.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 2)]
        public string Account;

        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 3)]
        public string oggetto;

        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 4)]
        public string CorpoMessaggio;

        public MaggioliProtocolloUscita3DRequest()
        {
        }

        /// <summary>
        /// Parameter order matches the header, then body Orders 0 to 4.
        /// </summary>
        public MaggioliProtocolloUscita3DRequest(LogonInfo LogonInfo, int IDRevisione, int[] IDCittadini, string Account, string oggetto, string CorpoMessaggio)
        {
            this.LogonInfo = LogonInfo;
            this.IDRevisione = IDRevisione;
            this.IDCittadini = IDCittadini;
            this.Account = Account;
            this.oggetto = oggetto;
            this.CorpoMessaggio = CorpoMessaggio;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "MaggioliProtocolloUscita3DResponse", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
    public partial class MaggioliProtocolloUscita3DResponse
    {
        /// <summary>
        /// Returns a StatusProtocollo, the same result type as the preceding response.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
        public StatusProtocollo MaggioliProtocolloUscita3DResult;

        public MaggioliProtocolloUscita3DResponse()
        {
        }

        /// <summary>
        /// Copies the status into the only body member, with no check for null.
        /// </summary>
        public MaggioliProtocolloUscita3DResponse(StatusProtocollo MaggioliProtocolloUscita3DResult)
        {
            this.MaggioliProtocolloUscita3DResult = MaggioliProtocolloUscita3DResult;
        }
    }
}
