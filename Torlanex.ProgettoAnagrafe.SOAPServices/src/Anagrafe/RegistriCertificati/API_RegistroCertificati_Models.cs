/*
 * Defines WCF message contracts for five RegistriCertificati operations: Annulla, Insert,
 * InsertForzaDiritti, GetDataSet and Read. Each request puts LogonInfo in the SOAP header and its
 * arguments in the body, inside a wrapper named after the operation and ordered by the Order
 * values. Each response wraps one result element named after the operation with Result appended.
 * Insert and InsertForzaDiritti match at Order 0 and 2 through 15. Insert takes an int array
 * IDCittadini at Order 1, while InsertForzaDiritti takes a single IDCittadino and inserts two
 * ForzaDiritto values before PagoPA. The classes only hold data, and their constructors copy
 * arguments without validation.
 */
using System;
using System.ServiceModel;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.RegistriCertificati
{
    #region Annulla

    /// <summary>
    /// Here Utente is a plain string, whereas Insert and InsertForzaDiritti send Utente as a
    /// PermessiUtente object, so the same element name has a different content in each operation.
    /// </summary>
    [MessageContract(WrapperName = "Annulla", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class AnnullaRequest
    {
        [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public string Utente;

        /// <summary>
        /// If IDRegistro is left unset it is sent as 0, like every int member in these contracts.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 1)]
        public int IDRegistro;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 2)]
        public string MotivoAnnullamento;

        public AnnullaRequest()
        {
        }

        /// <summary>
        /// Copies the four arguments into the same-named fields through this., with no checks, so a
        /// null MotivoAnnullamento is sent as null.
        /// </summary>
        public AnnullaRequest(
            LogonInfo LogonInfo,
            string Utente,
            int IDRegistro,
            string MotivoAnnullamento)
        {
            this.LogonInfo = LogonInfo;
            this.Utente = Utente;
            this.IDRegistro = IDRegistro;
            this.MotivoAnnullamento = MotivoAnnullamento;
        }
    }

    /// <summary>
    /// AnnullaResult is the only body member, a ResponseInfo under the AnnullaResponse wrapper.
    /// </summary>
    [MessageContract(WrapperName = "AnnullaResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class AnnullaResponse
    {
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo AnnullaResult;

        public AnnullaResponse()
        {
        }

        public AnnullaResponse(ResponseInfo AnnullaResult)
        {
            this.AnnullaResult = AnnullaResult;
        }
    }
    #endregion

    #region Insert

    /// <summary>
    /// The largest request here: seventeen body members at Order 0 to 16, plus LogonInfo in the
    /// header.
    /// </summary>
    [MessageContract(WrapperName = "Insert", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class InsertRequest
    {
        [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public PermessiUtente Utente;

        /// <summary>
        /// An array, so one request may carry several IDs; the constructor stores the reference it
        /// gets, so a null array stays null and an empty one is sent empty.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 1)]
        public int[] IDCittadini;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 2)]
        public string IDMotivoEmissione;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 3)]
        public string Richiedente;

        /// <summary>
        /// short limits NrCopie to -32768 through 32767; the type itself does not rule out zero or
        /// negative counts.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 4)]
        public short NrCopie;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 5)]
        public string Registro;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 6)]
        public string IDPraticaCertificazione;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 7)]
        public int IDCertificato;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 8)]
        public string Diritto1_Codice;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 9)]
        public string Diritto2_Codice;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 10)]
        public string Postazione;

        /// <summary>
        /// Unset, DataRiferimento is DateTime.MinValue rather than absent.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 11)]
        public DateTime DataRiferimento;

        /// <summary>
        /// The only member in this class declared with ?, marking null as an expected value for
        /// this string.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 12)]
        public string? DichiarazioneSostitutivaTestoRTF;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 13)]
        public int IDAttoStatoCivile;

        /// <summary>
        /// The same TipoModulo type also serves as the selector in GetDataSetRequest.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 14)]
        public TipoModulo Modulo;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 15)]
        public string RichiedenteModalitaRiconoscimento;

        /// <summary>
        /// Last body member at Order 16; an unset bool is sent as false.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 16)]
        public bool PagoPA;

        public InsertRequest()
        {
        }

        /// <summary>
        /// Eighteen arguments map one to one onto the fields, in Order sequence after LogonInfo;
        /// none is checked, so nulls and default values pass straight into the message.
        /// </summary>
        public InsertRequest(
            LogonInfo LogonInfo,
            PermessiUtente Utente,
            int[] IDCittadini,
            string IDMotivoEmissione,
            string Richiedente,
            short NrCopie,
            string Registro,
            string IDPraticaCertificazione,
            int IDCertificato,
            string Diritto1_Codice,
            string Diritto2_Codice,
            string Postazione,
            DateTime DataRiferimento,
            string DichiarazioneSostitutivaTestoRTF,
            int IDAttoStatoCivile,
            TipoModulo Modulo,
            string RichiedenteModalitaRiconoscimento,
            bool PagoPA)
        {
            this.LogonInfo = LogonInfo;
            this.Utente = Utente;
            this.IDCittadini = IDCittadini;
            this.IDMotivoEmissione = IDMotivoEmissione;
            this.Richiedente = Richiedente;
            this.NrCopie = NrCopie;
            this.Registro = Registro;
            this.IDPraticaCertificazione = IDPraticaCertificazione;
            this.IDCertificato = IDCertificato;
            this.Diritto1_Codice = Diritto1_Codice;
            this.Diritto2_Codice = Diritto2_Codice;
            this.Postazione = Postazione;
            this.DataRiferimento = DataRiferimento;
            this.DichiarazioneSostitutivaTestoRTF = DichiarazioneSostitutivaTestoRTF;
            this.IDAttoStatoCivile = IDAttoStatoCivile;
            this.Modulo = Modulo;
            this.RichiedenteModalitaRiconoscimento = RichiedenteModalitaRiconoscimento;
            this.PagoPA = PagoPA;
        }
    }

    /// <summary>
    /// InsertResult is the only body member, a ResponseInfo, as in AnnullaResponse.
    /// </summary>
    [MessageContract(WrapperName = "InsertResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class InsertResponse
    {
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo InsertResult;

        public InsertResponse()
        {
        }

        public InsertResponse(ResponseInfo InsertResult)
        {
            this.InsertResult = InsertResult;
        }
    }
    #endregion

    #region InsertForzaDiritti

    /// <summary>
    /// Differs from InsertRequest in three places: a single int IDCittadino at Order 1, and
    /// ForzaDiritto1_Valore and ForzaDiritto2_Valore at Order 16 and 17, which move PagoPA to Order
    /// 18.
    /// </summary>
    [MessageContract(WrapperName = "InsertForzaDiritti", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class InsertForzaDirittiRequest
    {
        [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public PermessiUtente Utente;

        /// <summary>
        /// A single int, not an array as in InsertRequest, so each call carries exactly one ID.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 1)]
        public int IDCittadino;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 2)]
        public string IDMotivoEmissione;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 3)]
        public string Richiedente;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 4)]
        public short NrCopie;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 5)]
        public string Registro;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 6)]
        public string IDPraticaCertificazione;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 7)]
        public int IDCertificato;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 8)]
        public string Diritto1_Codice;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 9)]
        public string Diritto2_Codice;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 10)]
        public string Postazione;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 11)]
        public DateTime DataRiferimento;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 12)]
        public string? DichiarazioneSostitutivaTestoRTF;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 13)]
        public int IDAttoStatoCivile;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 14)]
        public TipoModulo Modulo;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 15)]
        public string RichiedenteModalitaRiconoscimento;

        /// <summary>
        /// A double that keeps fractional values such as 2.5 as given; left unset it is 0.0, which
        /// cannot be told apart from an explicit zero.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 16)]
        public double ForzaDiritto1_Valore;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 17)]
        public double ForzaDiritto2_Valore;

        /// <summary>
        /// Shifted to Order 18 by the two ForzaDiritto values, so its position differs from PagoPA
        /// in InsertRequest.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 18)]
        public bool PagoPA;

        public InsertForzaDirittiRequest()
        {
        }

        /// <summary>
        /// Twenty arguments copied one to one into the fields, with the two ForzaDiritto doubles
        /// just before PagoPA, matching their Order values.
        /// </summary>
        public InsertForzaDirittiRequest(
            LogonInfo LogonInfo,
            PermessiUtente Utente,
            int IDCittadino,
            string IDMotivoEmissione,
            string Richiedente,
            short NrCopie,
            string Registro,
            string IDPraticaCertificazione,
            int IDCertificato,
            string Diritto1_Codice,
            string Diritto2_Codice,
            string Postazione,
            DateTime DataRiferimento,
            string DichiarazioneSostitutivaTestoRTF,
            int IDAttoStatoCivile,
            TipoModulo Modulo,
            string RichiedenteModalitaRiconoscimento,
            double ForzaDiritto1_Valore,
            double ForzaDiritto2_Valore,
            bool PagoPA)
        {
            this.LogonInfo = LogonInfo;
            this.Utente = Utente;
            this.IDCittadino = IDCittadino;
            this.IDMotivoEmissione = IDMotivoEmissione;
            this.Richiedente = Richiedente;
            this.NrCopie = NrCopie;
            this.Registro = Registro;
            this.IDPraticaCertificazione = IDPraticaCertificazione;
            this.IDCertificato = IDCertificato;
            this.Diritto1_Codice = Diritto1_Codice;
            this.Diritto2_Codice = Diritto2_Codice;
            this.Postazione = Postazione;
            this.DataRiferimento = DataRiferimento;
            this.DichiarazioneSostitutivaTestoRTF = DichiarazioneSostitutivaTestoRTF;
            this.IDAttoStatoCivile = IDAttoStatoCivile;
            this.Modulo = Modulo;
            this.RichiedenteModalitaRiconoscimento = RichiedenteModalitaRiconoscimento;
            this.ForzaDiritto1_Valore = ForzaDiritto1_Valore;
            this.ForzaDiritto2_Valore = ForzaDiritto2_Valore;
            this.PagoPA = PagoPA;
        }
    }

    [MessageContract(WrapperName = "InsertForzaDirittiResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class InsertForzaDirittiResponse
    {
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo InsertForzaDirittiResult;

        public InsertForzaDirittiResponse()
        {
        }

        public InsertForzaDirittiResponse(ResponseInfo InsertForzaDirittiResult)
        {
            this.InsertForzaDirittiResult = InsertForzaDirittiResult;
        }
    }
    #endregion

    #region GetDataSet

    /// <summary>
    /// Selects data by Modulo and the DataDa to DataA pair; the dates are sent as given, with no
    /// ordering between them enforced by this class.
    /// </summary>
    [MessageContract(WrapperName = "GetDataSet", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetDataSetRequest
    {
        [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public TipoModulo Modulo;

        /// <summary>
        /// If DataDa or DataA is left unset, it is sent as DateTime.MinValue.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 1)]
        public DateTime DataDa;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 2)]
        public DateTime DataA;

        public GetDataSetRequest()
        {
        }

        public GetDataSetRequest(LogonInfo LogonInfo, TipoModulo Modulo, DateTime DataDa, DateTime DataA)
        {
            this.LogonInfo = LogonInfo;
            this.Modulo = Modulo;
            this.DataDa = DataDa;
            this.DataA = DataA;
        }
    }

    [MessageContract(WrapperName = "GetDataSetResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetDataSetResponse
    {
        /// <summary>
        /// Returns a System.Data.DataSet, whose tables and columns are not fixed by this contract,
        /// so readers must inspect what arrives.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public System.Data.DataSet GetDataSetResult;

        public GetDataSetResponse()
        {
        }

        public GetDataSetResponse(System.Data.DataSet GetDataSetResult)
        {
            this.GetDataSetResult = GetDataSetResult;
        }
    }
    #endregion

    #region Read

    /// <summary>
    /// Same body shape as ConvivenzeReadRequest, a single int Codice after the header LogonInfo,
    /// but the wrapper element is Read.
    /// </summary>
    [MessageContract(WrapperName = "Read", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class ReadRequest
    {
        [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public int Codice;

        public ReadRequest()
        {
        }

        public ReadRequest(LogonInfo LogonInfo, int Codice)
        {
            this.LogonInfo = LogonInfo;
            this.Codice = Codice;
        }
    }

    [MessageContract(WrapperName = "ReadResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class ReadResponse
    {
        /// <summary>
        /// Returns a RegistroCertificati object as the ReadResult element.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public RegistroCertificati ReadResult;

        public ReadResponse()
        {
        }

        public ReadResponse(RegistroCertificati ReadResult)
        {
            this.ReadResult = ReadResult;
        }
    }
    #endregion
}
