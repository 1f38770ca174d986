/*
 * Row form where Scolarità is text of up to 21 characters, rather than the short Scolarita of
 * TitoliDiStudioDTO.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;
namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.TitoliStudio
{
    public class TitoliStudioRowDTO : BaseDTO
    {
        public short Codice { get; set; }

        [MaxLength(50)]
        public string Descrizione { get; set; }

        [MaxLength(21)]
        public string Scolarità { get; set; }

    }
}
