/*
 * Wizard payload for inserting a civil-status act: the act in progress, the submitted layout bytes
 * (LayoutPresentato and LayoutPresentatoDestro), the layout DataSet, the Occhiello and Posizione
 * choices, the NrCopieCollegate count, the VersioneA4 and InEditazioneManuale flags, and otpANSC.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using System.Data;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.WizardCore.Models
{
    public class InsertAttoWizardDTO : BaseDTO
    {
        public AttoStatoCivileDTO ProcedimentoInCorso { get; set; }
        public byte[] LayoutPresentato { get; set; }

        public string Wizard { get; set; }
        public DataSet DataSetLayout { get; set; }

        public TipoOcchiello Occhiello { get; set; }

        public TipoPosizione Posizione { get; set; }
        public short NrCopieCollegate { get; set; }

        public byte[] LayoutPresentatoDestro { get; set; }
        public bool VersioneA4 { get; set; }
        public bool InEditazioneManuale { get; set; }

        public string otpANSC {  get; set; }
    }
}
