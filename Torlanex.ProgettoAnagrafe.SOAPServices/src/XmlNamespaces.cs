// Holders of the XML namespace of the progettoanagrafe web service, read by the [XmlType],
// [MessageContract] and [MessageBodyMember] attributes of the contracts.
namespace Torlanex.ProgettoAnagrafe.SOAPServices
{
    public static class Constants
    {
        public const string WS_BASE_NAMESPACE = "http://www.vendor.example/webservice/progettoanagrafe";
        public const string NamespaceWebService = WS_BASE_NAMESPACE;
        public const string NAMESPACE = WS_BASE_NAMESPACE;
    }

    public static class Attributi
    {
        public const string NameSpacePadre = Constants.WS_BASE_NAMESPACE;
    }

    public static class Global
    {
        public const string XmlNamespace = Constants.WS_BASE_NAMESPACE;
    }

    public static class NS
    {
        public const string Protocol = Constants.WS_BASE_NAMESPACE;
    }
}

namespace ProgettoAnagrafeOGS.DataContracts
{
    public static class Const
    {
        public const string TargetNamespace = Torlanex.ProgettoAnagrafe.SOAPServices.Constants.WS_BASE_NAMESPACE;
    }
}
