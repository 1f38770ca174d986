/*
 * Pairs a practice's VecchioIndirizzo and NuovoIndirizzo with the original and existing
 * intestatario and nucleo IDs, writes them as seven ordered XML elements and converts them to and
 * from DatiIndirizzoDTO. Each operator copies every property one to one. Toward the DTO a null
 * input stays null, while from the DTO it becomes a new default instance.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Pratiche;
using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.SOAPServices
{
    [XmlType(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe")]
    public class DatiIndirizzo
	{
		/// <summary>
		/// Order 0 to 6 fixes the element sequence, and a new property needs the next value, 7.
		/// </summary>
		[XmlElement(Order = 0)]
		public TipoCostituzione TipoCostituzionePratica { get; set; }

		[XmlElement(Order = 1)]
		public string? VecchioIndirizzo { get; set; }

		[XmlElement(Order = 2)]
		public string? NuovoIndirizzo { get; set; }

		[XmlElement(Order = 3)]
		public int IDCittadinoIntestatarioOriginale { get; set; }

		[XmlElement(Order = 4)]
		public int IDCittadinoIntestatarioNucleoEsistente { get; set; }

		[XmlElement(Order = 5)]
		public int IDNucleoOriginale { get; set; }

		[XmlElement(Order = 6)]
		public int IDNucleoEsistente { get; set; }

		/// <summary>
		/// All seven properties are copied, and the address strings pass through as given, null
		/// included.
		/// </summary>
		public static implicit operator DatiIndirizzoDTO(DatiIndirizzo d)
		{
			if (d == null) { return null; }
			return new DatiIndirizzoDTO
			{
				TipoCostituzionePratica = d.TipoCostituzionePratica,
				VecchioIndirizzo = d.VecchioIndirizzo,
				NuovoIndirizzo = d.NuovoIndirizzo,
				IDCittadinoIntestatarioOriginale = d.IDCittadinoIntestatarioOriginale,
				IDCittadinoIntestatarioNucleoEsistente = d.IDCittadinoIntestatarioNucleoEsistente,
				IDNucleoOriginale = d.IDNucleoOriginale,
				IDNucleoEsistente = d.IDNucleoEsistente

			};
		}


		public static implicit operator DatiIndirizzo(DatiIndirizzoDTO d)
		{
			// A null DTO gives a DatiIndirizzo whose four IDs are 0 and whose two addresses are
			// null, so a null check on the result never catches a missing source.
			if (d == null) { return new DatiIndirizzo(); }
			return new DatiIndirizzo
			{
				TipoCostituzionePratica = d.TipoCostituzionePratica,
				VecchioIndirizzo = d.VecchioIndirizzo,
				NuovoIndirizzo = d.NuovoIndirizzo,
				IDCittadinoIntestatarioOriginale = d.IDCittadinoIntestatarioOriginale,
				IDCittadinoIntestatarioNucleoEsistente = d.IDCittadinoIntestatarioNucleoEsistente,
				IDNucleoOriginale = d.IDNucleoOriginale,
				IDNucleoEsistente = d.IDNucleoEsistente
			};
		}
	}
}
