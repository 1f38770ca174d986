/*
 * Wraps the dated composition rows with a flag for an open creation pratica. Lista has no
 * initializer, so it stays null until a caller assigns a list.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

using System.Collections.Generic;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Nuclei
{
    public class MovimentazioneNulceoAllaDataWrapperDTO : BaseDTO
    {
        public List<ComposizioneNucleoAllaDataRowDTO> Lista { get; set; }
        public bool CreazionePraticaInCorso { get; set; }
    }
}
