/*
 * Plain data holders: FunzioneRisolta pairs a requested function name with a list of
 * MetodoDiFurnzione entries, each a name plus a code string; FunzioniCollegate stays null until
 * assigned.
 */
using System.CodeDom.Compiler;

namespace Torlanex.ProgettoAnagrafe.WizardCore.WizardEngine
{
    public class MetodoDiFurnzione
    {
        public string Nome { get; set; } = default!;
        public string Codice { get; set; } = default!;
    }
    public class FunzioneRisolta
    {
        public string FunzioneRichiesta { get; set; } = default!;
        public List<MetodoDiFurnzione> FunzioniCollegate { get; set; } = default!;
    }
}
