/*
 * Property bag for one row of a nucleo's movimentazione. It carries creation and expiry dates, the
 * IntestatarioScheda, parentela codes and description, the address parts and the residence type.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

using System;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Nuclei
{
    public class MovimentazioneNucleoRowDTO : BaseDTO
    {
        public int IDNucleo { get; set; }
        public DateTime CreazioneData { get; set; }
        public DateTime ScadenzaData { get; set; }
        public string IntestatarioScheda { get; set; }
        public int RelazioneParentelaIS { get; set; }
        public int RelazioneParentela { get; set; }
        public string RelazioneParentelaDescrizione { get; set; }
        public int AreaCircolazione_Codice { get; set; }
        /// <summary>
        /// Civico is an int here, with Barrato, Scala, Piano and CivicoInterno holding the rest of
        /// the address as strings. The AIRE rows keep Civico as a string instead.
        /// </summary>
        public int Civico { get; set; }
        public string Barrato { get; set; }
        public string Scala { get; set; }
        public string Piano { get; set; }
        public string CivicoInterno { get; set; }
        public short ResidenzaTipologia { get; set; }
        public string ResidenzaDescrizione { get; set; }

        /// <summary>
        /// CodiceFamiglia and Codice are two separate ints; only CodiceFamiglia has a Display
        /// label.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "Codice Famiglia")]
        public int CodiceFamiglia { get; set; }
        public int Codice { get; set; }
    }
}
