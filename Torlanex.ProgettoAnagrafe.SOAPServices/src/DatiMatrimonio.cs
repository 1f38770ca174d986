/*
 * Holds marriage data with a UnioneCivile flag for the SOAP layer and converts it to and from
 * DatiMatrimonioDTO by copying the thirteen properties by name. The two directions are not
 * symmetric. A null instance becomes a null DTO, and a null DTO becomes an empty instance. A
 * non-null DTO with no MatrimonioAtti gets a new Atto, while the opposite direction passes a null
 * MatrimonioAtti through.
 */
using Torlanex.ProgettoAnagrafe.Common;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using System.Xml.Serialization;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile;

namespace Torlanex.ProgettoAnagrafe.SOAPServices
{
	#pragma warning disable CS1591
	
	[Serializable]
	[XmlType(Namespace = Global.XmlNamespace)]
	public class DatiMatrimonio : IData
	{
		[XmlElement(Order = 0)]
		public int ID { get; set; }
		[XmlElement(Order = 1)]
		public int IDCittadino { get; set; }
		[XmlElement(Order = 2)]
		public int IDCittadinoConiuge { get; set; }
		[XmlElement(Order = 3)]
		public DateTime DataMatrimonio { get; set; }
		[XmlElement(Order = 4)]
		public DateTime DataPerfezionamento { get; set; }
		[XmlElement(Order = 5)]
		public Atto? MatrimonioAtti { get; set; }
		/// <summary>
		/// IDDivorzio is a plain int copied as is, and no divorce record is checked or loaded here.
		/// </summary>
		[XmlElement(Order = 6)]
		public int IDDivorzio { get; set; }
		[XmlElement(Order = 7)]
		public bool UnioneCivile { get; set; }
		[XmlElement(Order = 8)]
		public DateTime ScadenzaData { get; set; }
		[XmlElement(Order = 9)]
		public DateTime ScadenzaDataPerfezionamento { get; set; }
		[XmlElement(Order = 10)]
		public int IDComuneMatrimonio { get; set; }
		[XmlElement(Order = 11)]
		public string? MatrimonioOriginaleIdANSC { get; set; }
		[XmlElement(Order = 12)]
		public string? MatrimonioTrascrittoIdANSC { get; set; }


		/// <summary>
		/// XmlSerializer and the null-DTO branch both use this constructor, which leaves
		/// MatrimonioAtti null.
		/// </summary>
		public DatiMatrimonio()
		{
		}


		public static implicit operator DatiMatrimonioDTO?(DatiMatrimonio? d)
		{
			if (d is null)
			{
				return null;
			}

			return new()
			{
				ID = d.ID,
				IDCittadino = d.IDCittadino,
				IDCittadinoConiuge = d.IDCittadinoConiuge,
				DataMatrimonio = d.DataMatrimonio,
				DataPerfezionamento = d.DataPerfezionamento,
				MatrimonioAtti = d.MatrimonioAtti,
				IDDivorzio = d.IDDivorzio,
				UnioneCivile = d.UnioneCivile,
				ScadenzaData = d.ScadenzaData,
				ScadenzaDataPerfezionamento = d.ScadenzaDataPerfezionamento,
				IDComuneMatrimonio = d.IDComuneMatrimonio,
				MatrimonioOriginaleIdANSC = d.MatrimonioOriginaleIdANSC,
				MatrimonioTrascrittoIdANSC = d.MatrimonioTrascrittoIdANSC
			};
		}


		public static implicit operator  DatiMatrimonio(DatiMatrimonioDTO? d)
		{
			if (d is null)
			{
				return new DatiMatrimonio();
			}

			return new()
			{
				ID = d.ID,
				IDCittadino = d.IDCittadino,
				IDCittadinoConiuge = d.IDCittadinoConiuge,
				DataMatrimonio = d.DataMatrimonio,
				DataPerfezionamento = d.DataPerfezionamento,
				MatrimonioAtti = d.MatrimonioAtti ?? new(),
				IDDivorzio = d.IDDivorzio,
				UnioneCivile = d.UnioneCivile,
				ScadenzaData = d.ScadenzaData,
				ScadenzaDataPerfezionamento = d.ScadenzaDataPerfezionamento,
				IDComuneMatrimonio = d.IDComuneMatrimonio,
				MatrimonioOriginaleIdANSC = d.MatrimonioOriginaleIdANSC,
				MatrimonioTrascrittoIdANSC = d.MatrimonioTrascrittoIdANSC
			};
		}
	}
	
	#pragma warning restore CS1591
}
