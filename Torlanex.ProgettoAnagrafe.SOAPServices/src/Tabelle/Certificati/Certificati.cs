/*
 * Declares the message contracts for Insert, Update, Delete and Read, each request paired with its
 * response, plus GetDataSetSimpleResponse. Each request puts LogonInfo in the SOAP header and its
 * arguments in a body wrapped in the WrapperName element, in Order sequence. Insert, Update and
 * Delete reply with an SQLResult, Read replies with a Certificato, and GetDataSetSimpleResponse
 * carries a DataSet. InsertRequest and UpdateRequest share most members, but Update starts with an
 * int Codice, as Delete and Read do, and has no Modulo member. Wrapper names, namespaces and Order
 * values together fix the XML format, so renaming or renumbering them changes what clients must
 * send and read.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Tabelle.Certificati
{
    //MESSAGE CONTRACT
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetDataSetSimpleResponse",
        WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetDataSetSimpleResponse
    {
        /// <summary>
        /// The reply is the GetDataSetSimpleResponse wrapper around this one DataSet element; the
        /// contract leaves its tables and columns to whoever fills it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(
            Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public System.Data.DataSet GetDataSetSimpleResult;
        public GetDataSetSimpleResponse()
        {
        }
        public GetDataSetSimpleResponse(System.Data.DataSet GetDataSetSimpleResult)
        {
            this.GetDataSetSimpleResult = GetDataSetSimpleResult;
        }
    }

    /// <summary>
    /// The Insert body has thirteen members with Order 0 to 12, after the LogonInfo header.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "Insert", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class InsertRequest
    {
        [System.ServiceModel.MessageHeaderAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;

        [System.ServiceModel.MessageBodyMemberAttribute(
            Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public string Descrizione;

        /// <summary>
        /// Modulo appears only here; UpdateRequest has no matching member, so an update request
        /// cannot carry a new value for it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 1)]
        public TipoModulo Modulo;

        [System.ServiceModel.MessageBodyMemberAttribute(
            Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 2)]
        public string Report;

        [System.ServiceModel.MessageBodyMemberAttribute(
            Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 3)]
        public bool Standard;

        [System.ServiceModel.MessageBodyMemberAttribute(
            Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 4)]
        public string Titolo;

        /// <summary>
        /// CertificatiVincoli is an untyped DataSet nested in the body, so its layout is not
        /// described by this contract.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(
            Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 5)]
        public System.Data.DataSet CertificatiVincoli;

        /// <summary>
        /// DichiarazioneSostitutiva and Standard are plain bools, sent as false when never set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(
            Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 6)]
        public bool DichiarazioneSostitutiva;

        [System.ServiceModel.MessageBodyMemberAttribute(
            Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 7)]
        public string RaggruppamentoStampaDifferita;

        /// <summary>
        /// The four NonStandard integers are sent exactly as given, with no range check in this
        /// class; when unset they are all 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(
            Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 8)]
        public int NonStandardHeight;

        [System.ServiceModel.MessageBodyMemberAttribute(
            Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 9)]
        public int NonStandardWidth;

        [System.ServiceModel.MessageBodyMemberAttribute(
            Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 10)]
        public int NonStandardLeft;

        [System.ServiceModel.MessageBodyMemberAttribute(
            Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 11)]
        public int NonStandardTop;

        /// <summary>
        /// IDFirma is the last body member and goes out as 0 when unset.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(
            Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 12)]
        public int IDFirma;
        /// <summary>
        /// The empty constructor leaves the strings and DataSet null, the bools false and the ints
        /// 0.
        /// </summary>
        public InsertRequest()
        {
        }

        /// <summary>
        /// Positional callers depend on this exact sequence, which mirrors the Order values:
        /// LogonInfo, then Descrizione, Modulo, Report, Standard, Titolo, CertificatiVincoli,
        /// DichiarazioneSostitutiva, RaggruppamentoStampaDifferita, the four NonStandard values,
        /// and IDFirma.
        /// </summary>
        public InsertRequest(
            Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo,
            string Descrizione,
            TipoModulo Modulo,
            string Report,
            bool Standard,
            string Titolo,
            System.Data.DataSet CertificatiVincoli,
            bool DichiarazioneSostitutiva,
            string RaggruppamentoStampaDifferita,
            int NonStandardHeight,
            int NonStandardWidth,
            int NonStandardLeft,
            int NonStandardTop,
            int IDFirma)
        {
            this.LogonInfo = LogonInfo;
            this.Descrizione = Descrizione;
            this.Modulo = Modulo;
            this.Report = Report;
            this.Standard = Standard;
            this.Titolo = Titolo;
            this.CertificatiVincoli = CertificatiVincoli;
            this.DichiarazioneSostitutiva = DichiarazioneSostitutiva;
            this.RaggruppamentoStampaDifferita = RaggruppamentoStampaDifferita;
            this.NonStandardHeight = NonStandardHeight;
            this.NonStandardWidth = NonStandardWidth;
            this.NonStandardLeft = NonStandardLeft;
            this.NonStandardTop = NonStandardTop;
            this.IDFirma = IDFirma;
        }
    }

    /// <summary>
    /// Reply for Insert; the SQLResult is written as the InsertResult element inside the
    /// InsertResponse wrapper.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "InsertResponse",
        WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class InsertResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(
            Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public SQLResult InsertResult;
        public InsertResponse()
        {
        }
        /// <summary>
        /// Stores the given SQLResult as it is; the empty constructor instead leaves InsertResult
        /// null.
        /// </summary>
        public InsertResponse(SQLResult InsertResult)
        {
            this.InsertResult = InsertResult;
        }
    }

    /// <summary>
    /// The Delete body is a single int Codice after the header; ReadRequest below has the same
    /// shape.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "Delete", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class DeleteRequest
    {
        [System.ServiceModel.MessageHeaderAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;

        [System.ServiceModel.MessageBodyMemberAttribute(
            Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public int Codice;
        /// <summary>
        /// Codice stays 0 until set, and 0 is sent like any other code.
        /// </summary>
        public DeleteRequest()
        {
        }
        public DeleteRequest(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, int Codice)
        {
            this.LogonInfo = LogonInfo;
            this.Codice = Codice;
        }
    }

    /// <summary>
    /// Reply for Delete, carrying only an SQLResult, as the Insert and Update replies do.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "DeleteResponse",
        WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class DeleteResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(
            Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public SQLResult DeleteResult;
        public DeleteResponse()
        {
        }
        public DeleteResponse(SQLResult DeleteResult)
        {
            this.DeleteResult = DeleteResult;
        }
    }

    /// <summary>
    /// Same header-plus-Codice shape as DeleteRequest; only the wrapper name differs.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "Read", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class ReadRequest
    {
        [System.ServiceModel.MessageHeaderAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;

        [System.ServiceModel.MessageBodyMemberAttribute(
            Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public int Codice;
        public ReadRequest()
        {
        }
        public ReadRequest(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, int Codice)
        {
            this.LogonInfo = LogonInfo;
            this.Codice = Codice;
        }
    }

    /// <summary>
    /// Reply for Read; unlike the other replies here, it returns a Certificato rather than an
    /// SQLResult or DataSet.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "ReadResponse",
        WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class ReadResponse
    {

        /// <summary>
        /// The global:: prefix makes the type name resolve from the root namespace, so a nested
        /// namespace or type sharing the leading name Torlanex cannot capture it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(
            Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public global::Torlanex.ProgettoAnagrafe.SOAPServices.Certificato ReadResult;
        public ReadResponse()
        {
        }
        /// <summary>
        /// Stores the given Certificato as it is; with the empty constructor, ReadResult stays
        /// null.
        /// </summary>
        public ReadResponse(global::Torlanex.ProgettoAnagrafe.SOAPServices.Certificato ReadResult)
        {
            this.ReadResult = ReadResult;
        }
    }

    /// <summary>
    /// The Update body has thirteen members with Order 0 to 12. Codice takes Order 0 and
    /// Descrizione moves to 1, the slot Modulo holds in InsertRequest; from Report onward, each
    /// member has the same Order value it has in InsertRequest.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "Update", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class UpdateRequest
    {
        [System.ServiceModel.MessageHeaderAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;

        /// <summary>
        /// Codice is an int like the Codice of Delete and Read; left unset, it is sent as 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(
            Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public int Codice;

        [System.ServiceModel.MessageBodyMemberAttribute(
            Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 1)]
        public string Descrizione;

        /// <summary>
        /// Report keeps Order 2 in both Insert and Update, so the shared tail of the two bodies
        /// lines up element for element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(
        Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 2)]
        public string Report;

        [System.ServiceModel.MessageBodyMemberAttribute(
            Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 3)]
        public bool Standard;

        [System.ServiceModel.MessageBodyMemberAttribute(
            Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 4)]
        public string Titolo;

        /// <summary>
        /// As in InsertRequest, CertificatiVincoli is an untyped DataSet whose layout this contract
        /// does not fix.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(
            Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 5)]
        public System.Data.DataSet CertificatiVincoli;

        [System.ServiceModel.MessageBodyMemberAttribute(
            Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 6)]
        public bool DichiarazioneSostitutiva;

        [System.ServiceModel.MessageBodyMemberAttribute(
            Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 7)]
        public string RaggruppamentoStampaDifferita;

        /// <summary>
        /// The NonStandard values and IDFirma repeat InsertRequest's members at the same Order
        /// positions and are likewise unchecked here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(
            Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 8)]
        public int NonStandardHeight;

        [System.ServiceModel.MessageBodyMemberAttribute(
            Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 9)]
        public int NonStandardWidth;

        [System.ServiceModel.MessageBodyMemberAttribute(
            Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 10)]
        public int NonStandardLeft;

        [System.ServiceModel.MessageBodyMemberAttribute(
            Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 11)]
        public int NonStandardTop;

        [System.ServiceModel.MessageBodyMemberAttribute(
            Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 12)]
        public int IDFirma;
        /// <summary>
        /// The empty constructor leaves Codice and the other ints 0, the strings and DataSet null,
        /// and the bools false.
        /// </summary>
        public UpdateRequest()
        {
        }
        /// <summary>
        /// Same parameter sequence as InsertRequest, with Codice right after LogonInfo and Modulo
        /// left out; the bool on the Report line is the type of Standard, not part of Report.
        /// </summary>
        public UpdateRequest(
            Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo,
            int Codice,
            string Descrizione,
            string Report, bool
            Standard,
            string Titolo,
            System.Data.DataSet CertificatiVincoli,
            bool DichiarazioneSostitutiva,
            string RaggruppamentoStampaDifferita,
            int NonStandardHeight,
            int NonStandardWidth,
            int NonStandardLeft,
            int NonStandardTop,
            int IDFirma)
        {
            this.LogonInfo = LogonInfo;
            this.Codice = Codice;
            this.Descrizione = Descrizione;
            this.Report = Report;
            this.Standard = Standard;
            this.Titolo = Titolo;
            this.CertificatiVincoli = CertificatiVincoli;
            this.DichiarazioneSostitutiva = DichiarazioneSostitutiva;
            this.RaggruppamentoStampaDifferita = RaggruppamentoStampaDifferita;
            this.NonStandardHeight = NonStandardHeight;
            this.NonStandardWidth = NonStandardWidth;
            this.NonStandardLeft = NonStandardLeft;
            this.NonStandardTop = NonStandardTop;
            this.IDFirma = IDFirma;
        }
    }

    /// <summary>
    /// Reply for Update, carrying only an SQLResult under the UpdateResult element.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "UpdateResponse",
        WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class UpdateResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(
            Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public SQLResult UpdateResult;
        public UpdateResponse()
        {
        }
        public UpdateResponse(SQLResult UpdateResult)
        {
            this.UpdateResult = UpdateResult;
        }
    }
}
