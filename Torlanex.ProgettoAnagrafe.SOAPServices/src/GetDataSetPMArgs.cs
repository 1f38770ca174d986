/*
 * Carries the filter for a GetDataSetPM request, three Accertamenti flags plus a TipoPratica, as
 * SOAP XML and converts it to and from GetDataSetPMArgsDTO by copying each property.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Pratiche;
using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.SOAPServices
{
    [XmlType(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe")]
    public class GetDataSetPMArgs
	{
		/// <summary>
		/// Order 0 to 3 fixes the element sequence, and a new property needs the next value.
		/// </summary>
		[XmlElement(Order = 0)]
		public bool AccertamentiRichiesti { get; set; }
		[XmlElement(Order = 1)]
		public bool AccertamentiIniziati { get; set; }
		[XmlElement(Order = 2)]
		public bool AccertamentiConclusi { get; set; }
		[XmlElement(Order = 3)]
		public TipoPratica TipoPratica { get; set; }

		public static implicit operator GetDataSetPMArgsDTO(GetDataSetPMArgs d)
		{
			// Toward the DTO a null stays null, unlike the reverse operator.
			if (d == null) { return null; }
			return new GetDataSetPMArgsDTO
			{
				AccertamentiRichiesti = d.AccertamentiRichiesti,
				AccertamentiIniziati = d.AccertamentiIniziati,
				AccertamentiConclusi = d.AccertamentiConclusi,
				TipoPratica = d.TipoPratica,
			};
		}


		public static implicit operator GetDataSetPMArgs(GetDataSetPMArgsDTO d)
		{
			// A null DTO gives all three flags false and TipoPratica at its zero value.
			if (d == null) { return new GetDataSetPMArgs(); }
			return new GetDataSetPMArgs
			{
				AccertamentiRichiesti = d.AccertamentiRichiesti,
				AccertamentiIniziati = d.AccertamentiIniziati,
				AccertamentiConclusi = d.AccertamentiConclusi,
				TipoPratica = d.TipoPratica,
			};
		}
	}
}
