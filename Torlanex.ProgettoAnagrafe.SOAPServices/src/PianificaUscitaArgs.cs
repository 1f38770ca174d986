/*
 * Bundles the exit data, the check data and two detail lists for a planning request as SOAP XML
 * and converts them to and from PianificaUscitaArgsDTO. The two single objects are assigned as
 * they are. The lists are rebuilt element by element with an explicit cast on each item.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Pratiche;
using System.Xml.Serialization;
using Torlanex.ProgettoAnagrafe.SOAPServices.Models.Pratiche;

namespace Torlanex.ProgettoAnagrafe.SOAPServices
{
    [XmlType(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe")]
	public class PianificaUscitaArgs
	{
		[XmlElement(Order = 0)]
		public PraticaInCorsoAccertamentoUscitaArgs? DatiUscita { get; set; }

		[XmlElement(Order = 1)]
		public PraticaInCorsoAccertamentoInsertArgs? DatiAccertamento { get; set; }

		/// <summary>
		/// XmlArray wraps the items in one element named after the property, placed at position 2.
		/// </summary>
		[XmlArray(Order = 2)]
		public List<PraticaInCorsoAccertamentoDettaglioDatiInsertArgs> DatiDettaglio { get; set; }

		[XmlArray(Order = 3)]
		public List<PraticaInCorsoAccertamentoAlloggioDettaglioInsertArgs>? DatiAlloggio { get; set; }

		public static implicit operator PianificaUscitaArgsDTO(PianificaUscitaArgs d)
		{
			if (d == null) { return null; }
			return new PianificaUscitaArgsDTO
			{
				DatiUscita = d.DatiUscita,
				DatiAccertamento = d.DatiAccertamento,
				DatiDettaglio = d.DatiDettaglio?.Select(x => (PraticaInCorsoAccertamentoDettaglioDatiInsertArgsDTO)x).ToList(),
				DatiAlloggio = d.DatiAlloggio?.Select(x => (PraticaInCorsoAccertamentoAlloggioDettaglioInsertArgsDTO)x).ToList()
			};
		}


		public static implicit operator PianificaUscitaArgs(PianificaUscitaArgsDTO d)
		{
			if (d == null) { return new PianificaUscitaArgs(); }
			return new PianificaUscitaArgs
			{
				DatiUscita = d.DatiUscita,
				DatiAccertamento = d.DatiAccertamento,
				DatiDettaglio = d.DatiDettaglio?.Select(x => (PraticaInCorsoAccertamentoDettaglioDatiInsertArgs)x).ToList() ?? new List<PraticaInCorsoAccertamentoDettaglioDatiInsertArgs>(),
				DatiAlloggio = d.DatiAlloggio?.Select(x => (PraticaInCorsoAccertamentoAlloggioDettaglioInsertArgs)x).ToList() ?? new List<PraticaInCorsoAccertamentoAlloggioDettaglioInsertArgs>()
			};
		}
	}
}
