/*
 * Carries a document lot with its type as a TipoDocumentoRiconoscimento value and PrimaDisponibile
 * as an int, whereas the row form keeps Tipo as text and has no such field.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.DocumentiLotti
{
    /// <summary>
    /// Classe DTO DocumentiLotti
    /// </summary>
    public class DocumentiLottoDTO : BaseDTO
    {
        public int ID { get; set; }
        public  DateTime DataCarico { get; set; }
        public TipoDocumentoRiconoscimento Tipo { get; set; }
        public string Prefisso { get; set; }
        public string NrIniziale { get; set; }
        public string NrFinale { get; set; }
        public int PrimaDisponibile { get; set; }
    }
}
