/*
 * Describes a civil-status procedure as it travels over SOAP, with element order fixed by the
 * XmlElement Order values, and converts implicitly to and from StatoCivileProcedimentoDTO. Going
 * to the DTO, the linked-procedures DataSet is mapped into DTO items through SOAPMapper using the
 * table named Dati, and several optional strings turn from empty to null. Coming back, the list is
 * mapped into a DataSet under the same table name, and nulls become empty strings or zero. A
 * procedure without a Codice is treated as absent and converts to a null DTO.
 */
using System.Data;
using System.Xml.Serialization;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.StatoCivileProcedimenti;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivileProcedimenti;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.SOAPServices.Mapper;
namespace Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivileProcedimenti
{
	[XmlType(Namespace = Constants.NamespaceWebService)]
	public class StatoCivileProcedimento : IData
	{
		/// <summary>
		/// Linked procedures travel as a DataSet whose table is named Dati, and both conversion
		/// operators pass that same name to SOAPMapper.Map.
		/// </summary>
		[XmlElement(Order = 0)]
		public DataSet ProcedimentiCollegati { get; set; } = null!;

		[XmlElement(Order = 1)]
		public string PraticaCertificazioneConclusione { get; set; } = null!;

		[XmlElement(Order = 2)]
		public TipoProcedimento Tipo { get; set; }

		[XmlElement(Order = 3)]
		public string Codice { get; set; } = null!;

		[XmlElement(Order = 4)]
		public string Descrizione { get; set; } = null!;

		[XmlElement(Order = 5)]
		public string FileRichieste { get; set; } = null!;

		[XmlElement(Order = 6)]
		public string FilePresentazione { get; set; } = null!;

		[XmlElement(Order = 7)]
		public string IDRegistro { get; set; } = null!;

		[XmlElement(Order = 8)]
		public string MenuRaggruppamento1 { get; set; } = null!;

		[XmlElement(Order = 9)]
		public string MenuRaggruppamento2 { get; set; } = null!;

		[XmlElement(Order = 10)]
		public short MenuOrdine { get; set; }

		[XmlElement(Order = 11)]
		public string Vincolo { get; set; } = null!;

		[XmlElement(Order = 12)]
		public string Titolo { get; set; } = null!;

		[XmlElement(Order = 13)]
		public string RiferimentiNormativi { get; set; } = null!;

		[XmlElement(Order = 14)]
		public string FilePresentazioneA4 { get; set; } = null!;

		[XmlElement(Order = 15)]
		public string ANSCMenuRaggruppamento1 { get; set; } = null!;

		[XmlElement(Order = 16)]
		public string ANSCMenuRaggruppamento2 { get; set; } = null!;

		[XmlElement(Order = 17)]
		public string ANSCMenuRaggruppamento3 { get; set; } = null!;

		[XmlElement(Order = 18)]
		public short ANSCMenuOrdineRaggruppamento1 { get; set; }

		[XmlElement(Order = 19)]
		public short ANSCMenuOrdineRaggruppamento2 { get; set; }

		[XmlElement(Order = 20)]
		public short ANSCMenuOrdineRaggruppamento3 { get; set; }

		[XmlElement(Order = 21)]
		public short ANSCMenuOrdine { get; set; }

		[XmlElement(Order = 22)]
		public string IdVersion { get; set; } = null!;

		public static implicit operator StatoCivileProcedimentoDTO(StatoCivileProcedimento d)
		{
			// An empty or null Codice yields a null DTO even when every other field is filled, so
			// callers must read a null result as no procedure.
			if (d == null || string.IsNullOrEmpty(d.Codice))
				return null!;

			// Only PraticaCertificazioneConclusione, the menu groupings, Vincolo and IdVersion
			// turn empty strings into null. Descrizione, Titolo, the file names and IDRegistro
			// pass through unchanged, so an empty Titolo stays empty.
			return new StatoCivileProcedimentoDTO()
			{
				ProcedimentiCollegati = SOAPMapper.Map<Common.Models.StatoCivile.StatoCivileProcedimenti.ProcedimentiCollegatiDTO>(d.ProcedimentiCollegati, "Dati"),
				PraticaCertificazioneConclusione = d.PraticaCertificazioneConclusione == "" ? null : d.PraticaCertificazioneConclusione,
				Tipo = d.Tipo,
				Codice = d.Codice,
				Descrizione = d.Descrizione,
				FileRichieste = d.FileRichieste,
				FilePresentazione = d.FilePresentazione,
				IDRegistro = d.IDRegistro,
				MenuRaggruppamento1 = d.MenuRaggruppamento1 == "" ? null : d.MenuRaggruppamento1,
				MenuRaggruppamento2 = d.MenuRaggruppamento2 == "" ? null : d.MenuRaggruppamento2,
				MenuOrdine = d.MenuOrdine,
				Vincolo = d.Vincolo == "" ? null : d.Vincolo,
				Titolo = d.Titolo,
				RiferimentiNormativi = d.RiferimentiNormativi,
				FilePresentazioneA4 = d.FilePresentazioneA4,
				ANSCMenuRaggruppamento1 = d.ANSCMenuRaggruppamento1 == "" ? null : d.ANSCMenuRaggruppamento1,
				ANSCMenuRaggruppamento2 = d.ANSCMenuRaggruppamento2 == "" ? null : d.ANSCMenuRaggruppamento2,
				ANSCMenuRaggruppamento3 = d.ANSCMenuRaggruppamento3 == "" ? null : d.ANSCMenuRaggruppamento3,
				ANSCMenuOrdineRaggruppamento1 = d.ANSCMenuOrdineRaggruppamento1,
				ANSCMenuOrdineRaggruppamento2 = d.ANSCMenuOrdineRaggruppamento2,
				ANSCMenuOrdineRaggruppamento3 = d.ANSCMenuOrdineRaggruppamento3,
				ANSCMenuOrdine = d.ANSCMenuOrdine,
				IdVersion = d.IdVersion == "" ? null : d.IdVersion,
			};
		}
		public static implicit operator StatoCivileProcedimento(StatoCivileProcedimentoDTO d)
		{
			// A null DTO gives an instance whose strings and DataSet are null rather than empty,
			// because the property initializers only assign null.
			if (d == null)
				return new StatoCivileProcedimento();

			// Nullable DTO values get SOAP defaults: null strings become empty, null orders become
			// 0, and a null procedure list becomes an empty list before mapping. For example,
			// Vincolo null goes to "" here and back to null above, but MenuOrdine null becomes 0
			// here and stays 0 when converted back.
			return new StatoCivileProcedimento()
			{
				ProcedimentiCollegati = SOAPMapper.Map<Common.Models.StatoCivile.StatoCivileProcedimenti.ProcedimentiCollegatiDTO>(d.ProcedimentiCollegati ?? new List<Common.Models.StatoCivile.StatoCivileProcedimenti.ProcedimentiCollegatiDTO>(), dataTableName: "Dati"),
				PraticaCertificazioneConclusione = d.PraticaCertificazioneConclusione ?? "",
				Tipo = d.Tipo,
				Codice = d.Codice,
				Descrizione = d.Descrizione,
				FileRichieste = d.FileRichieste,
				FilePresentazione = d.FilePresentazione,
				IDRegistro = d.IDRegistro,
				MenuRaggruppamento1 = d.MenuRaggruppamento1 ?? "",
				MenuRaggruppamento2 = d.MenuRaggruppamento2 ?? "",
				MenuOrdine = d.MenuOrdine ?? 0,
				Vincolo = d.Vincolo ?? "",
				Titolo = d.Titolo,
				RiferimentiNormativi = d.RiferimentiNormativi,
				FilePresentazioneA4 = d.FilePresentazioneA4,
				ANSCMenuRaggruppamento1 = d.ANSCMenuRaggruppamento1 ?? "",
				ANSCMenuRaggruppamento2 = d.ANSCMenuRaggruppamento2 ?? "",
				ANSCMenuRaggruppamento3 = d.ANSCMenuRaggruppamento3 ?? "",
				ANSCMenuOrdineRaggruppamento1 = d.ANSCMenuOrdineRaggruppamento1 ?? 0,
				ANSCMenuOrdineRaggruppamento2 = d.ANSCMenuOrdineRaggruppamento2 ?? 0,
				ANSCMenuOrdineRaggruppamento3 = d.ANSCMenuOrdineRaggruppamento3 ?? 0,
				ANSCMenuOrdine = d.ANSCMenuOrdine ?? 0,
				IdVersion = d.IdVersion ?? ""
			};
		}
	}
}
