/*
 * Carries two binary blobs, HomeBar and HomeBarLock, as base64 elements and converts them to and
 * from TileInfoDTO by copying both arrays.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Report;
using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.Report
{
    [XmlType(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe")]
    public class TileInfo
    {
        [XmlElement(Order = 0, DataType = "base64Binary")]
        public byte[]? HomeBar { get; set; }
        [XmlElement(Order = 1, DataType = "base64Binary")]
        public byte[]? HomeBarLock { get; set; }

        public static implicit operator TileInfoDTO?(TileInfo? d)
        {
            if (d == null) return null;
            return new TileInfoDTO()
            {
                HomeBar = d.HomeBar,
                HomeBarLock = d.HomeBarLock
            };
        }

        /// <summary>
        /// A null DTO becomes an empty TileInfo with both arrays null, while the opposite operator
        /// turns null into null.
        /// </summary>
        public static implicit operator TileInfo?(TileInfoDTO? d)
        {
            if (d == null) return new TileInfo();
            return new TileInfo()
            {
                HomeBar = d.HomeBar,
                HomeBarLock = d.HomeBarLock
            };
        }
    }
}
