/*
 * Requests generation for one election from a nullable list of PreEstrazioneRowDTO rows.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.Collections.Generic;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Albi;

public class PreEstrazioneGeneraRequestDTO : BaseDTO
{
    public int IDElezione { get; set; }

    public List<PreEstrazioneRowDTO>? DS { get; set; }
}
