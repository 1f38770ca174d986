/*
 * Flattens a circulation area into one list row; the toponym and the related subdivisions become
 * strings, and validity splits into a required start date and an end date that may be null.
 */
using System;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Base.ServiceDTO;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle
{
    public class AreeCircolazioniRowDTO : BaseDTO
    {
		public int Codice { get; set; }
		public string Denominazione { get; set; }
		public string Toponimo { get; set; }
		public string Ordinamento { get; set; }
		public string Ubicazione { get; set; }
		public string CAP { get; set; }
		public string Quartiere { get; set; }
		public string Frazione { get; set; }
		public string Circoscrizione { get; set; }
		public bool Attiva { get; set; }
		public DateTime Inizio { get; set; }
		public DateTime? Fine { get; set; }
	}
}
