/*
 * Defines the XML-serialized electoral types DettagliElettorale, PreEstrazione, Revisione and
 * StatusRevisione, each with implicit operators to and from its DTO. Converting to a DTO maps null
 * to null, and converting from a null DTO builds a default instance. Fields are copied one to one,
 * except in DettagliElettorale. There the DTO's nullable IDCittadino and DataRichiesta are
 * flattened to 0 and DateTime.MinValue when they have no value.
 */
using System;
using System.Collections.Generic;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Albi;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;

namespace Torlanex.ProgettoAnagrafe.SOAPServices
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe")]
    public class DettagliElettorale : IData
	{
		/// <summary>
		/// Order puts GiudicePopolare first in the XML, ahead of ID, and Tipo last at 9. The XML
		/// sequence follows these numbers, not the order of importance of the fields.
		/// </summary>
		[System.Xml.Serialization.XmlElement(Order = 0)]

		public TipoGiudicePopolare GiudicePopolare { get; set; }

		[System.Xml.Serialization.XmlElement(Order = 1)]

		public int ID { get; set; }

		[System.Xml.Serialization.XmlElement(Order = 2)]

		public int IDRevisioneAlbo { get; set; }

		[System.Xml.Serialization.XmlElement(Order = 3)]

		public int IDCittadino { get; set; }

		[System.Xml.Serialization.XmlElement(Order = 4)]

		public string Motivo { get; set; }

		[System.Xml.Serialization.XmlElement(Order = 5)]

		public DateTime DataRichiesta { get; set; }

		[System.Xml.Serialization.XmlElement(Order = 6)]

		public string Note { get; set; }

		[System.Xml.Serialization.XmlElement(Order = 7)]

		public bool RequisitiSoddisfatti { get; set; }

		[System.Xml.Serialization.XmlElement(Order = 8)]

		public string RequisitiSoddisfattiMotivo { get; set; }

		[System.Xml.Serialization.XmlElement(Order = 9)]

		public TipoAlbiMotivo Tipo { get; set; }

		/// <summary>
		/// IDCittadino and DataRichiesta widen into the DTO's nullable fields without ever becoming
		/// null, so a 0 or DateTime.MinValue is sent as a value, not as absent.
		/// </summary>
		public static implicit operator DettagliElettoraleDTO(DettagliElettorale d)
		{
			if (d == null) return null;
			return new DettagliElettoraleDTO()
			{
				GiudicePopolare = d.GiudicePopolare,
				ID = d.ID,
				IDRevisioneAlbo = d.IDRevisioneAlbo,
				IDCittadino = d.IDCittadino,
				Motivo = d.Motivo,
				DataRichiesta = d.DataRichiesta,
				Note = d.Note,
				RequisitiSoddisfatti = d.RequisitiSoddisfatti,
				RequisitiSoddisfattiMotivo = d.RequisitiSoddisfattiMotivo,
				Tipo = d.Tipo,
			};
		}

		/// <summary>
		/// GetValueOrDefault turns a missing IDCittadino into 0 and a missing DataRichiesta into
		/// DateTime.MinValue. For example, a DTO with IDCittadino null comes back as 0 after a
		/// round trip, and absence can no longer be told apart from 0.
		/// </summary>
		public static implicit operator DettagliElettorale(DettagliElettoraleDTO d)
		{
			if (d == null) return new DettagliElettorale();
			return new DettagliElettorale()
			{
				GiudicePopolare = d.GiudicePopolare,
				ID = d.ID,
				IDRevisioneAlbo = d.IDRevisioneAlbo,
				IDCittadino = d.IDCittadino.GetValueOrDefault(),
				Motivo = d.Motivo,
				DataRichiesta = d.DataRichiesta.GetValueOrDefault(),
				Note = d.Note,
				RequisitiSoddisfatti = d.RequisitiSoddisfatti,
				RequisitiSoddisfattiMotivo = d.RequisitiSoddisfattiMotivo,
				Tipo = d.Tipo,
			};
		}
	}

    /// <summary>
    /// All six fields are plain values copied unchanged, with no field treated as empty or invalid
    /// by the operators.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe")]
    public class PreEstrazione : IData
	{
		[System.Xml.Serialization.XmlElement(Order = 0)]

		public int IDElezione { get; set; }

		[System.Xml.Serialization.XmlElement(Order = 1)]

		public int IDCittadino { get; set; }

		[System.Xml.Serialization.XmlElement(Order = 2)]

		public int Progressivo { get; set; }

		[System.Xml.Serialization.XmlElement(Order = 3)]

		public bool Estratto { get; set; }

		[System.Xml.Serialization.XmlElement(Order = 4)]

		public bool Sospeso { get; set; }

		[System.Xml.Serialization.XmlElement(Order = 5)]

		public string SospesoNote { get; set; }

		/// <summary>
		/// A null PreEstrazione gives null. A record with zero ids still produces a DTO.
		/// </summary>
		public static implicit operator PreEstrazioneDTO(PreEstrazione d)
		{
			if (d == null) return null;
			return new PreEstrazioneDTO()
			{
				IDElezione = d.IDElezione,
				IDCittadino = d.IDCittadino,
				Progressivo = d.Progressivo,
				Estratto = d.Estratto,
				Sospeso = d.Sospeso,
				SospesoNote = d.SospesoNote,
			};
		}

		/// <summary>
		/// A null DTO gives ids and Progressivo 0, Estratto and Sospeso false, and a null
		/// SospesoNote.
		/// </summary>
		public static implicit operator PreEstrazione(PreEstrazioneDTO d)
		{
			if (d == null) return new PreEstrazione();
			return new PreEstrazione()
			{
				IDElezione = d.IDElezione,
				IDCittadino = d.IDCittadino,
				Progressivo = d.Progressivo,
				Estratto = d.Estratto,
				Sospeso = d.Sospeso,
				SospesoNote = d.SospesoNote,
			};
		}
	}

    /// <summary>
    /// Data is a non-nullable DateTime, so an unset revision date travels as DateTime.MinValue.
    /// Order 0 to 5 fixes the element sequence.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe")]
    public class Revisione : IData
	{
		[System.Xml.Serialization.XmlElement(Order = 0)]

		public int ID { get; set; }

		[System.Xml.Serialization.XmlElement(Order = 1)]

		public DateTime Data { get; set; }

		[System.Xml.Serialization.XmlElement(Order = 2)]

		public TipoAlbo TipoAlbo { get; set; }

		[System.Xml.Serialization.XmlElement(Order = 3)]

		public int IDVerbale { get; set; }

		[System.Xml.Serialization.XmlElement(Order = 4)]

		public int IDElezione { get; set; }

		[System.Xml.Serialization.XmlElement(Order = 5)]

		public bool Chiusa { get; set; }

		/// <summary>
		/// A null Revisione gives null. ID 0 is not treated specially, unlike Documento.
		/// </summary>
		public static implicit operator RevisioneDTO(Revisione d)
		{
			if (d == null) return null;
			return new RevisioneDTO()
			{
				ID = d.ID,
				Data = d.Data,
				TipoAlbo = d.TipoAlbo,
				IDVerbale = d.IDVerbale,
				IDElezione = d.IDElezione,
				Chiusa = d.Chiusa,
			};
		}

		/// <summary>
		/// A null DTO gives a Revisione with ID, IDVerbale and IDElezione 0, Chiusa false and the
		/// default TipoAlbo.
		/// </summary>
		public static implicit operator Revisione(RevisioneDTO d)
		{
			if (d == null) return new Revisione();
			return new Revisione()
			{
				ID = d.ID,
				Data = d.Data,
				TipoAlbo = d.TipoAlbo,
				IDVerbale = d.IDVerbale,
				IDElezione = d.IDElezione,
				Chiusa = d.Chiusa,
			};
		}
	}

    /// <summary>
    /// StatusRevisione does not implement IData, unlike the other types in this file, and carries
    /// only Avviata and Tipo.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe")]
    public class StatusRevisione
	{
		[System.Xml.Serialization.XmlElement(Order = 0)]

		public bool Avviata { get; set; }

		[System.Xml.Serialization.XmlElement(Order = 1)]

		public TipoAlbo Tipo { get; set; }

		public static implicit operator StatusRevisioneDTO(StatusRevisione d)
		{
			if (d == null) return null;
			return new StatusRevisioneDTO()
			{
				Avviata = d.Avviata,
				Tipo = d.Tipo,
			};
		}

		/// <summary>
		/// A null DTO gives Avviata false and the default TipoAlbo value instead of null.
		/// </summary>
		public static implicit operator StatusRevisione(StatusRevisioneDTO d)
		{
			if (d == null) return new StatusRevisione();
			return new StatusRevisione()
			{
				Avviata = d.Avviata,
				Tipo = d.Tipo,
			};
		}
	}

}
