#pragma warning disable 1591

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.CittadiniAnagrafe
{
    /// <summary>
    /// Because IsWrapped is true, WCF puts all body members in one element. That element is named
    /// by WrapperName and WrapperNamespace, not by the class name, so both strings must match the
    /// service contract. EditorBrowsable Advanced only hides the type from default editor listings.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="MatrimonioAIRE", WrapperNamespace="http://www.registry-vendor.example/webservice/progettoanagrafe", IsWrapped=true)]
    public class MatrimonioAIRERequest
    {
        /// <summary>
        /// As a header, LogonInfo travels outside the body wrapper, so it has no Order value.
        /// </summary>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;
        
        /// <summary>
        /// Order sets each element's position inside the wrapper. Each member's element name
        /// defaults to its field name, so renaming a field also changes the message.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=0)]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.DatiAvvioProcedimento Istruttoria;
        
        /// <summary>
        /// IDMarito and IDMoglie are int, so an unset ID is sent as 0 instead of being left out.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=1)]
        public int IDMarito;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=2)]
        public string MaritoCognome;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=3)]
        public string MaritoNome;
        
        /// <summary>
        /// Dates are DateTime value types, so an unset one is sent as DateTime.MinValue instead of
        /// being left out.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=4)]
        public System.DateTime MaritoDataNascita;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=5)]
        public int IDMoglie;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=6)]
        public string MoglieCognome;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=7)]
        public string MoglieNome;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=8)]
        public System.DateTime MoglieDataNascita;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=9)]
        public System.DateTime DataMatrimonio;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=10)]
        public System.DateTime DataPerfezionamento;
        
        /// <summary>
        /// Holds a single Atto, and its content layout comes from that type.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=11)]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.Atto DatiAtto;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=12)]
        public int IDComuneMatrimonio;
        
        /// <summary>
        /// Leaves references null, ints 0 and dates at DateTime.MinValue, so the caller fills the
        /// fields before sending.
        /// </summary>
        public MatrimonioAIRERequest()
        {
        }
        
        /// <summary>
        /// Assigns each argument to its same-named field. The this prefix is required because the
        /// parameters shadow the fields.
        /// </summary>
        public MatrimonioAIRERequest(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.DatiAvvioProcedimento Istruttoria, int IDMarito, string MaritoCognome, string MaritoNome, System.DateTime MaritoDataNascita, int IDMoglie, string MoglieCognome, string MoglieNome, System.DateTime MoglieDataNascita, System.DateTime DataMatrimonio, System.DateTime DataPerfezionamento, Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.Atto DatiAtto, int IDComuneMatrimonio)
        {
            this.LogonInfo = LogonInfo;
            this.Istruttoria = Istruttoria;
            this.IDMarito = IDMarito;
            this.MaritoCognome = MaritoCognome;
            this.MaritoNome = MaritoNome;
            this.MaritoDataNascita = MaritoDataNascita;
            this.IDMoglie = IDMoglie;
            this.MoglieCognome = MoglieCognome;
            this.MoglieNome = MoglieNome;
            this.MoglieDataNascita = MoglieDataNascita;
            this.DataMatrimonio = DataMatrimonio;
            this.DataPerfezionamento = DataPerfezionamento;
            this.DatiAtto = DatiAtto;
            this.IDComuneMatrimonio = IDComuneMatrimonio;
        }
    }
    
    /// <summary>
    /// The reply is recognised by the MatrimonioAIREResponse wrapper element, which has one body
    /// member.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="MatrimonioAIREResponse", WrapperNamespace="http://www.registry-vendor.example/webservice/progettoanagrafe", IsWrapped=true)]
    public class MatrimonioAIREResponse
    {
        /// <summary>
        /// The operation's outcome. Its field name is the element name read from the reply.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=0)]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo MatrimonioAIREResult;
        
        public MatrimonioAIREResponse()
        {
        }
        
        public MatrimonioAIREResponse(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo MatrimonioAIREResult)
        {
            this.MatrimonioAIREResult = MatrimonioAIREResult;
        }
    }
}
#pragma warning restore 1591
