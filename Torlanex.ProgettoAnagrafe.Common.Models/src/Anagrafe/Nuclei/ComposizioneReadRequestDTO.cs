/*
 * Request naming the nucleo, citizen and creation date of a composizione to read. All three are
 * value types, so unset ones read 0 or DateTime.MinValue.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

using System;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Nuclei
{
    public class ComposizioneReadRequestDTO : BaseDTO
    {
        public int IDNucleo { get; set; }
        public int IDCittadino { get; set; }
        public DateTime DataCreazione { get; set; }
    }
}
