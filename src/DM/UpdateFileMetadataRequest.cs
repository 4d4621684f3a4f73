/*
 * Metadata update body for one asset; assetVersion is int here while AssetInfo.AssetVersion is
 * long?, so values need converting.
 */
namespace Brimerel.PlatformServicesSDK.Model.DM
{
    using System.Collections.Generic;

    public class UpdateFileMetadataRequest
    {
        public string AssetId { get; set; }
        public int assetVersion { get; set; }
        public Dictionary<string, object> Metadata { get; set; }
        public bool isServiceFolder { get; set; }
    }
}
