/*
 * Defines the XML shape of a notification insert request as a base type with ten ordered fields
 * and a derived type that adds Tipo. Each type converts implicitly to and from its own DTO by
 * copying field by field. A null object gives null in one direction, and a null DTO gives an empty
 * instance in the other. C# picks a user-defined conversion by static type, so a derived instance
 * held as the base type converts through the base operator and loses Tipo.
 */
using System.Xml.Serialization;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.AppIO;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.SOAPServices
{
    [XmlType(Namespace = "http://tempuri.org/")]
    public class NotificaAppIODatiInsertArgs : NotificheAppIODatiInsertArgs
    {
        /// <summary>
        /// Tipo is the only field the derived type adds; both of its operators copy it together
        /// with the ten inherited fields.
        /// </summary>
        [XmlElement(Order = 0)]
        public TipoNotifica Tipo { get; set; }

        /// <summary>
        /// The inherited fields are copied here one by one rather than through the base operator,
        /// so a field added to the base type must also be added to both operators of this class.
        /// </summary>
        public static implicit operator NotificaAppIODatiInsertArgsDTO(NotificaAppIODatiInsertArgs d) => d == null ? null : new()
        {
            Tipo = d.Tipo,
            Argomenti = d.Argomenti,
            CFDestinazione = d.CFDestinazione,
            IdChiave = d.IdChiave,
            Guid = d.Guid,
            IdParent = d.IdParent,
            ImportoPagoPa = d.ImportoPagoPa,
            NumeroAvvisoPagoPa = d.NumeroAvvisoPagoPa,
            TestoMessaggio = d.TestoMessaggio,
            TipologiaNotifica = d.TipologiaNotifica,
            TitoloMessaggio = d.TitoloMessaggio
        };

        /// <summary>
        /// A null DTO gives an empty instance whose Tipo and numeric fields hold their defaults and
        /// whose strings are null.
        /// </summary>
        public static implicit operator NotificaAppIODatiInsertArgs(NotificaAppIODatiInsertArgsDTO d) => d == null ? new NotificaAppIODatiInsertArgs() : new()
        {
            Tipo = d.Tipo,
            Argomenti = d.Argomenti,
            CFDestinazione = d.CFDestinazione,
            IdChiave = d.IdChiave,
            Guid = d.Guid,
            IdParent = d.IdParent,
            ImportoPagoPa = d.ImportoPagoPa,
            NumeroAvvisoPagoPa = d.NumeroAvvisoPagoPa,
            TestoMessaggio = d.TestoMessaggio,
            TipologiaNotifica = d.TipologiaNotifica,
            TitoloMessaggio = d.TitoloMessaggio
        };
    }


    /// <summary>
    /// XmlInclude lets XmlSerializer accept the derived type where this base type is declared,
    /// writing it with an xsi:type attribute.
    /// </summary>
    [XmlInclude(typeof(NotificaAppIODatiInsertArgs))]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class NotificheAppIODatiInsertArgs
    {
        [XmlElement(Order = 0)]
        public int IdChiave { get; set; }
        [XmlElement(Order = 1)]
        public string CFDestinazione { get; set; }
        [XmlElement(Order = 2)]
        public string TitoloMessaggio { get; set; }
        [XmlElement(Order = 3)]
        public string TestoMessaggio { get; set; }
        [XmlElement(Order = 4)]
        public TipoTipologiaNotifica TipologiaNotifica { get; set; }
        [XmlElement(Order = 5)]
        public int IdParent { get; set; }
        [XmlElement(Order = 6)]
        public string NumeroAvvisoPagoPa { get; set; }
        [XmlElement(Order = 7)]
        public double ImportoPagoPa { get; set; }
        [XmlElement(Order = 8)]
        public string Guid { get; set; }
        [XmlElement(Order = 9)]
        public string Argomenti { get; set; }

        #region implicit operators
        /// <summary>
        /// Null maps to null; otherwise the ten fields are copied as they are.
        /// </summary>
        public static implicit operator NotificheAppIODatiInsertArgsDTO(NotificheAppIODatiInsertArgs d) => d == null ? null : new()
        {
            IdChiave = d.IdChiave,
            CFDestinazione = d.CFDestinazione,
            TitoloMessaggio = d.TitoloMessaggio,
            TestoMessaggio = d.TestoMessaggio,
            TipologiaNotifica = d.TipologiaNotifica,
            IdParent = d.IdParent,
            NumeroAvvisoPagoPa = d.NumeroAvvisoPagoPa,
            ImportoPagoPa = d.ImportoPagoPa,
            Guid = d.Guid,
            Argomenti = d.Argomenti,
        };

        /// <summary>
        /// Unlike the opposite direction, null becomes an empty instance, so code reading the
        /// result never sees null but cannot tell a missing request from a blank one.
        /// </summary>
        public static implicit operator NotificheAppIODatiInsertArgs(NotificheAppIODatiInsertArgsDTO d) => d == null ? new NotificheAppIODatiInsertArgs() : new()
        {
            IdChiave = d.IdChiave,
            CFDestinazione = d.CFDestinazione,
            TitoloMessaggio = d.TitoloMessaggio,
            TestoMessaggio = d.TestoMessaggio,
            TipologiaNotifica = d.TipologiaNotifica,
            IdParent = d.IdParent,
            NumeroAvvisoPagoPa = d.NumeroAvvisoPagoPa,
            ImportoPagoPa = d.ImportoPagoPa,
            Guid = d.Guid,
            Argomenti = d.Argomenti,
        };
        #endregion
    }
}
