/*
 * Defines the XML wire form of a Matrimonio record and converts it to and from MatrimonioDTO. The
 * wire side holds non-nullable values, so a missing value is written as an empty IDRito, a zero
 * IDComuneCelebrazione or the date 31 Dec 1799. The DTO side uses null for those cases. The
 * operator toward the DTO turns these values into null, and the operator from the DTO turns null
 * back into them, so a missing optional date comes back as null after a round trip. All other
 * properties are copied unchanged.
 */
using System.Xml.Serialization;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile
{
    /// <summary>
    /// No type name is given, so XmlSerializer uses the class name, Matrimonio, within the stated
    /// namespace.
    /// </summary>
    [XmlType(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe")]
    public class Matrimonio : IData
    {
        /// <summary>
        /// Order values 0 to 21 fix the element sequence. Once any member has an Order, every
        /// serialized member must have one.
        /// </summary>
        [XmlElement(Order = 0)] public int IDSposo { get; set; }
        [XmlElement(Order = 1)] public int IDSposa { get; set; }
        [XmlElement(Order = 2)] public int IDTestimone1 { get; set; }
        [XmlElement(Order = 3)] public int IDTestimone2 { get; set; }
        [XmlElement(Order = 4)] public int IDTestimone3 { get; set; }
        [XmlElement(Order = 5)] public int IDTestimone4 { get; set; }
        [XmlElement(Order = 6)] public int IDInterprete { get; set; }
        /// <summary>
        /// Unlike the integer ids, these are nullable strings copied unchanged in both directions.
        /// An empty string here is not turned into null, as it is for IDRito.
        /// </summary>
        [XmlElement(Order = 7)] public string? IDFiglioRiconosciuto1 { get; set; }
        [XmlElement(Order = 8)] public string? IDFiglioRiconosciuto2 { get; set; }
        /// <summary>
        /// The operators convert between "" on the wire and null in the DTO, in both directions.
        /// </summary>
        [XmlElement(Order = 9)] public string? IDRito { get; set; }
        /// <summary>
        /// Both operators change any year before 1799, such as the default year 1, to 31 Dec 1799.
        /// Dates inside 1799, such as 1 Mar 1799, pass unchanged.
        /// </summary>
        [XmlElement(Order = 10)] public DateTime DataCelebrazione { get; set; }
        /// <summary>
        /// Zero here means no comune. It becomes null in the DTO, and a null DTO value comes back
        /// as 0.
        /// </summary>
        [XmlElement(Order = 11)] public int IDComuneCelebrazione { get; set; }
        [XmlElement(Order = 12)] public TipoRegimePatrimoniale RegimePatrimoniale { get; set; }
        [XmlElement(Order = 13)] public bool Divorzio { get; set; }
        [XmlElement(Order = 14)] public TipoStatoAnsc StatoAnsc { get; set; }
        [XmlElement(Order = 15)] public int IDAtto { get; set; }
        [XmlElement(Order = 16)] public bool EscludiD3 { get; set; }
        [XmlElement(Order = 17)] public bool EscludiDettagliMatrimonio { get; set; }
        [XmlElement(Order = 18)] public bool EscludiRaccordoStatoCivile { get; set; }
        [XmlElement(Order = 19)] public TipoDivorzioProcedimentoBreve DivorzioProcedimentoBreve { get; set; }
        /// <summary>
        /// This optional date is stored as a non-nullable DateTime. The forward operator compares
        /// only the Date part, so 31 Dec 1799 at any time of day, or any year before 1799, becomes
        /// null in the DTO.
        /// </summary>
        [XmlElement(Order = 20)] public DateTime DataStipulaAccordo { get; set; }
        /// <summary>
        /// Follows the same null rule as DataStipulaAccordo in both operators.
        /// </summary>
        [XmlElement(Order = 21)] public DateTime DataDecorrenzaSeparazione { get; set; }

        /// <summary>
        /// Turns wire placeholders into DTO nulls. An empty IDRito becomes null and a commune id of
        /// 0 becomes null. DataCelebrazione is never null: for example, year 1 becomes 31 Dec 1799.
        /// The two optional dates become null when their year is below 1799 or when they hold the
        /// 31 Dec 1799 placeholder.
        /// </summary>
        public static implicit operator MatrimonioDTO?(Matrimonio? d) =>
            d == null
                ? null
                : new MatrimonioDTO()
                {
                    IDSposo = d.IDSposo,
                    IDSposa = d.IDSposa,
                    IDTestimone1 = d.IDTestimone1,
                    IDTestimone2 = d.IDTestimone2,
                    IDTestimone3 = d.IDTestimone3,
                    IDTestimone4 = d.IDTestimone4,
                    IDInterprete = d.IDInterprete,
                    IDFiglioRiconosciuto1 = d.IDFiglioRiconosciuto1,
                    IDFiglioRiconosciuto2 = d.IDFiglioRiconosciuto2,
                    IDRito = d.IDRito == "" ? null : d.IDRito,
                    DataCelebrazione = d.DataCelebrazione.Year < 1799 ? new DateTime(1799, 12, 31) : d.DataCelebrazione,
                    IDComuneCelebrazione = d.IDComuneCelebrazione != 0 ? d.IDComuneCelebrazione : null,
                    RegimePatrimoniale = d.RegimePatrimoniale,
                    Divorzio = d.Divorzio,
                    StatoAnsc = d.StatoAnsc,
                    IDAtto = d.IDAtto,
                    EscludiD3 = d.EscludiD3,
                    EscludiDettagliMatrimonio = d.EscludiDettagliMatrimonio,
                    EscludiRaccordoStatoCivile = d.EscludiRaccordoStatoCivile,
                    DivorzioProcedimentoBreve = d.DivorzioProcedimentoBreve,
                    DataStipulaAccordo = d.DataStipulaAccordo.Year >= 1799 && d.DataStipulaAccordo.Date != new DateTime(1799, 12, 31) ? d.DataStipulaAccordo : null,
                    DataDecorrenzaSeparazione = d.DataDecorrenzaSeparazione.Year >= 1799 && d.DataDecorrenzaSeparazione.Date != new DateTime(1799, 12, 31)
                        ? d.DataDecorrenzaSeparazione
                        : null
                };

        /// <summary>
        /// A null DTO date becomes 31 Dec 1799. The forward operator turns that value back into
        /// null for the two optional dates but keeps it as a real date for DataCelebrazione. The
        /// optional dates are not range-checked here. For example, a DTO DataStipulaAccordo of 1
        /// Jan 1700 is written unchanged and comes back as null, because its year is below 1799.
        /// </summary>
        public static implicit operator Matrimonio?(MatrimonioDTO? d) =>
            d == null
                ? null
                : new Matrimonio()
                {
                    IDSposo = d.IDSposo,
                    IDSposa = d.IDSposa,
                    IDTestimone1 = d.IDTestimone1,
                    IDTestimone2 = d.IDTestimone2,
                    IDTestimone3 = d.IDTestimone3,
                    IDTestimone4 = d.IDTestimone4,
                    IDInterprete = d.IDInterprete,
                    IDFiglioRiconosciuto1 = d.IDFiglioRiconosciuto1,
                    IDFiglioRiconosciuto2 = d.IDFiglioRiconosciuto2,
                    IDRito = d.IDRito ?? "",
                    DataCelebrazione = d.DataCelebrazione.HasValue
                        ? d.DataCelebrazione.Value.Year < 1799 ? new DateTime(1799, 12, 31) : d.DataCelebrazione.Value
                        : new DateTime(1799, 12, 31),
                    IDComuneCelebrazione = d.IDComuneCelebrazione ?? 0,
                    RegimePatrimoniale = d.RegimePatrimoniale,
                    Divorzio = d.Divorzio,
                    StatoAnsc = d.StatoAnsc,
                    IDAtto = d.IDAtto,
                    EscludiD3 = d.EscludiD3,
                    EscludiDettagliMatrimonio = d.EscludiDettagliMatrimonio,
                    EscludiRaccordoStatoCivile = d.EscludiRaccordoStatoCivile,
                    DivorzioProcedimentoBreve = d.DivorzioProcedimentoBreve,
                    DataStipulaAccordo = d.DataStipulaAccordo ?? new DateTime(1799, 12, 31),
                    DataDecorrenzaSeparazione = d.DataDecorrenzaSeparazione ?? new DateTime(1799, 12, 31)
                };
    }
}
