/*
 * Defines two WCF request/response pairs that return ElettoraleListaGenerale objects: Read by
 * IDListaGenerale, and ReadCittadinoAttivo by IDCittadino with a TipoLista value. The requests
 * declare no MessageHeader member, so no LogonInfo is sent and every argument travels as an
 * ordered body member inside the wrapper element.
 */
using System.ServiceModel;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.SOAPServices.Models;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.ElettoraliListeGenerali
{
    /// <summary>
    /// No header member is declared, so the wrapper holds the whole request.
    /// </summary>
    [MessageContract(WrapperName = "Read", WrapperNamespace = "http://www.selmelio.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class ReadRequest
    {
        /// <summary>
        /// An unset IDListaGenerale is sent as 0, since an int is always written.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.selmelio.example/webservice/progettoanagrafe", Order = 0)]
        public int IDListaGenerale;
        #region ReadRequest

        public ReadRequest()
        {
        }

        public ReadRequest(int IDListaGenerale)
        {
            this.IDListaGenerale = IDListaGenerale;
        }

        #endregion
    }

    /// <summary>
    /// A default ReadResponse leaves ReadResult null.
    /// </summary>
    [MessageContract(WrapperName = "ReadResponse", WrapperNamespace = "http://www.selmelio.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class ReadResponse
    {
        [MessageBodyMember(Namespace = "http://www.selmelio.example/webservice/progettoanagrafe", Order = 0)]
        public ElettoraleListaGenerale ReadResult;
        #region ReadResponse
        public ReadResponse()
        {
        }

        public ReadResponse(ElettoraleListaGenerale ReadResult)
        {
            this.ReadResult = ReadResult;
        }

        #endregion
    }

    /// <summary>
    /// Two body arguments, ordered IDCittadino then Lista.
    /// </summary>
    [MessageContract(WrapperName = "ReadCittadinoAttivo", WrapperNamespace = "http://www.selmelio.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class ReadCittadinoAttivoRequest
    {
        [MessageBodyMember(Namespace = "http://www.selmelio.example/webservice/progettoanagrafe", Order = 0)]
        public int IDCittadino;
        /// <summary>
        /// Order 1 puts Lista after IDCittadino in the wrapper; swapping the Order values would
        /// change the element sequence the peer parses.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.selmelio.example/webservice/progettoanagrafe", Order = 1)]
        public TipoLista Lista;
        #region ReadCittadinoAttivoRequest

        public ReadCittadinoAttivoRequest()
        {
        }

        public ReadCittadinoAttivoRequest(int IDCittadino, TipoLista Lista)
        {
            this.IDCittadino = IDCittadino;
            this.Lista = Lista;
        }

        #endregion
    }

    /// <summary>
    /// Returns the same ElettoraleListaGenerale type as Read, found by citizen and list type
    /// instead of by list id.
    /// </summary>
    [MessageContract(WrapperName = "ReadCittadinoAttivoResponse", WrapperNamespace = "http://www.selmelio.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class ReadCittadinoAttivoResponse
    {
        [MessageBodyMember(Namespace = "http://www.selmelio.example/webservice/progettoanagrafe", Order = 0)]
        public ElettoraleListaGenerale ReadCittadinoAttivoResult;
        #region ReadCittadinoAttivoResponse
        public ReadCittadinoAttivoResponse()
        {
        }

        public ReadCittadinoAttivoResponse(ElettoraleListaGenerale ReadCittadinoAttivoResult)
        {
            this.ReadCittadinoAttivoResult = ReadCittadinoAttivoResult;
        }

        #endregion
    }
}
