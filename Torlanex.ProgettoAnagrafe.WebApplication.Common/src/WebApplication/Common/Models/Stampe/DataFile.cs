/*
 * Carries a file's name, raw byte content and description as settable properties.
 */
namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Stampe
{
    public class DataFile
    {
        public string nomeFileField { get; set; }

        public byte[] bufferField { get; set; }

        public string descrizioneFileField { get; set; }
    }
}
