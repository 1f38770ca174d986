/*
 * Request holding the act in progress, layout bytes, a DataSet, enum placement options, a
 * linked-copy count, flags for A4 and manual editing, and an optional otp. Only
 * LayoutPresentatoDestro and otpANSC are declared nullable.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.Data;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.AttiStatoCivile
{
    public class InsertAttoDTO : BaseDTO
    {
        public AttoStatoCivileDTO ProcedimentoInCorso { get; set; } = null!;

        /// <summary>
        /// LayoutRichieste is a byte array here, whereas InsertAnnotazioneRequestDTO carries it as
        /// a string.
        /// </summary>
        public byte[] LayoutRichieste { get; set; } = null!;

        public byte[] LayoutPresentato { get; set; } = null!;
        public DataSet DataSetLayout { get; set; } = null!;
        public TipoOcchiello Occhiello { get; set; }
        public TipoPosizione Posizione { get; set; }
        public short NrCopieCollegate { get; set; }
        public byte[]? LayoutPresentatoDestro { get; set; }
        public bool VersioneA4 { get; set; } = false;
        public bool InEditazioneManuale { get; set; } = false;
        public string? otpANSC { get; set; }
    }
}
