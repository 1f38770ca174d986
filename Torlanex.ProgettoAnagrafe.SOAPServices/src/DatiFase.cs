/*
 * Holds the phase data of a practice (Fase, four dates and an Alert flag) for SOAP XML and
 * converts it to and from DatiFaseDTO by copying each property. Toward the DTO a null maps to
 * null, while from the DTO a null maps to a new DatiFase with default values.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Pratiche;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.SOAPServices
{
    [XmlType(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe")]
    public class DatiFase : IData
	{
		/// <summary>
		/// Elements follow Order 0 to 6, and any new property must get its own Order value.
		/// </summary>
		[XmlElement(Order = 0)]
		public int IDPratica { get; set; }

		[XmlElement(Order = 1)]
		public FasePratiche Fase { get; set; }

		[XmlElement(Order = 2)]
		public DateTime DataFase { get; set; }

		[XmlElement(Order = 3)]
		public DateTime DataDecorrenza { get; set; }

		[XmlElement(Order = 4)]
		public DateTime DataChiusuraFase { get; set; }

		[XmlElement(Order = 5)]
		public bool Alert { get; set; }

		[XmlElement(Order = 6)]
		public DateTime DataPrevistaChiusura { get; set; }

		public static implicit operator DatiFaseDTO(DatiFase d)
		{
			if (d == null) { return null; }
			return new DatiFaseDTO
			{
				IDPratica = d.IDPratica,
				Fase = d.Fase,
				DataFase = d.DataFase,
				DataDecorrenza = d.DataDecorrenza,
				DataChiusuraFase = d.DataChiusuraFase,
				Alert = d.Alert,
				DataPrevistaChiusura = d.DataPrevistaChiusura
			};
		}


		public static implicit operator DatiFase(DatiFaseDTO d)
		{
			// Null input still yields an instance, so callers get IDPratica 0 and all four dates
			// at DateTime.MinValue instead of a null reference.
			if (d == null) { return new DatiFase(); }
			return new DatiFase
			{
				IDPratica = d.IDPratica,
				Fase = d.Fase,
				DataFase = d.DataFase,
				DataDecorrenza = d.DataDecorrenza,
				DataChiusuraFase = d.DataChiusuraFase,
				Alert = d.Alert,
				DataPrevistaChiusura = d.DataPrevistaChiusura
			};
		}
	}
}
