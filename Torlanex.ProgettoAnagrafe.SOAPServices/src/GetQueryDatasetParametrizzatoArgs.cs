/*
 * Linq supplies Select and ToList, which convert Parametri element by element. The class holds a
 * query string, target DataSet and DataTable names, a parameter list and an optional office ID,
 * and maps them both ways with GetQueryDatasetParametrizzatoArgsDTO. The two directions treat a
 * null Parametri list differently. Its attributes register JsonElement, string and int as extra
 * known types for the serializers.
 */
using System.Linq;

namespace Torlanex.ProgettoAnagrafe.SOAPServices
{

    /// <summary>
    /// XmlInclude and ServiceKnownType declare extra types the serializers must recognise when
    /// values of those runtime types appear in the message.
    /// </summary>
    [
        System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe"),
        System.Xml.Serialization.XmlIncludeAttribute(typeof(System.Text.Json.JsonElement)),
        System.ServiceModel.ServiceKnownType(typeof(string)),
        System.ServiceModel.ServiceKnownType(typeof(int))
    ]
    public class GetQueryDatasetParametrizzatoArgs
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string Query { get; set; } = default!;

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string DataSetName { get; set; } = default!;

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public string DataTableName { get; set; } = default!;

        /// <summary>
        /// XmlArray wraps the parameters in a single container element at position 3. Each
        /// Parameter is serialized inside it.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order = 3)]
        public System.Collections.Generic.List<Torlanex.ProgettoAnagrafe.SOAPServices.Parameter> Parametri { get; set; } = default!;

        /// <summary>
        /// This is a nullable int: null means no office ID was supplied, which the non-nullable
        /// ints elsewhere cannot express.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public int? IncludiDatiUfficioByID { get; set; } = default!;

        public static implicit operator Torlanex.ProgettoAnagrafe.Common.Models.Base.ServiceDTO.GetQueryDatasetParametrizzatoArgsDTO(GetQueryDatasetParametrizzatoArgs d)
        {
            if (d is null) return default!;
            return new()
            {
                Query = d.Query,
                DataSetName = d.DataSetName,
                DataTableName = d.DataTableName,
                Parametri = d.Parametri?.Select(x => (Torlanex.ProgettoAnagrafe.Common.Models.Base.ServiceDTO.ParameterDTO)x)?.ToList() ?? new(),
                IncludiDatiUfficioByID = d.IncludiDatiUfficioByID
            };
        }

        public static implicit operator GetQueryDatasetParametrizzatoArgs(Torlanex.ProgettoAnagrafe.Common.Models.Base.ServiceDTO.GetQueryDatasetParametrizzatoArgsDTO d)
        {
            if (d is null) return new();
            return new()
            {
                Query = d.Query,
                DataSetName = d.DataSetName,
                DataTableName = d.DataTableName,
                Parametri = d.Parametri?.Select(x => (Parameter)x)?.ToList(),
                IncludiDatiUfficioByID = d.IncludiDatiUfficioByID
            };
        }
    }
}
