/*
 * Holds the layout of an annotation: the requested and presented layouts as byte arrays, the
 * dataset data and schema as strings, and a position id.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile
{
    public class LayoutAnnotazioneDTO: BaseDTO
    {

        public int IDAnnotazione { get; set; }

        public byte[] LayoutRichiesto { get; set; }

        public byte[] LayoutPresentato { get; set; }

        public string LayoutDataSetData { get; set; }

        public string LayoutDataSetSchema { get; set; }

        public string IDPosizione { get; set; }
    }
}
