/*
 * Pins the JSON shape of the data management models with JSON.NET. Response tests deserialize
 * literal payloads and compare the typed fields. Request tests serialize a model with
 * JObject.FromObject and compare it with a parsed literal through JToken.DeepEquals. Because
 * DeepEquals compares whole objects, those request tests fail on any extra, missing or renamed
 * property, so they fix the exact property names and casing. The upload tests also feed one result
 * into the next request, showing the order a caller follows.
 */
namespace Brimerel.PlatformServicesSDK.Model.Tests
{
    using System;
    using System.Collections.Generic;
    using Brimerel.PlatformServicesSDK.Model.DM;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using Xunit;

    /// <summary>
    /// Data management requests written and responses read with JSON.NET, as the platform exchanges them.
    /// </summary>
    public class DMTests
    {
        [Fact]
        public void FolderListingKeepsMissingSizeAndLockedNull()
        {
            // The second asset omits Size, Locked, LastModified and Permissions, so it checks how
            // absent keys are read.
            var tree = JsonConvert.DeserializeObject<FileFolderAssetTree>("""
                {"folderId":"f1","folderName":"Runs","parentIdOfFolder":"root","assetInfoList":[
                  {"AssetId":"a1","Type":"FILE","Name":"run1.csv","Size":2048,"Locked":true,"LastModified":1700000000000,"Permissions":["Read","Write"]},
                  {"AssetId":"a2","Type":"FOLDER","Name":"Old"}]}
                """);

            Assert.Equal(("f1", "Runs", "root"), (tree.folderId, tree.folderName, tree.parentIdOfFolder));
            Assert.Collection(tree.assetInfoList,
                file =>
                {
                    // Here LastModified is a plain integer carried through as a long. In the root
                    // listing test the same key holds an ISO string that is parsed into a date
                    // value.
                    Assert.Equal((AssetType.FILE, "run1.csv", 2048L, true, 1700000000000L), (file.Type, file.Name, file.Size, file.Locked, file.LastModified));
                    Assert.Equal(new[] { "Read", "Write" }, file.Permissions);
                },
                folder =>
                {
                    Assert.Equal((AssetType.FOLDER, "Old"), (folder.Type, folder.Name));
                    // Size and Locked read as null rather than 0 or false, so these members are
                    // nullable and a missing value stays distinguishable from a real one.
                    Assert.Null(folder.Size);
                    Assert.Null(folder.Locked);
                });
        }

        [Fact]
        public void RootListingReadsIsoDatesAndKeepsFolderPermissionsApart()
        {
            var root = JsonConvert.DeserializeObject<RootAssetResponse>("""
                {"FolderId":"root","FolderName":"Home","Permissions":["Read"],"AssetInfoList":[
                  {"AssetId":"p1","Type":"FOLDER","Name":"Shared","LastModified":"2026-11-02T08:30:00Z","RootFolderType":"SERVICESFOLDER","Permissions":["Read","Share"]}]}
                """);

            // Assert.Single fails unless the listing holds exactly one asset, and returns that
            // asset for the checks below.
            var asset = Assert.Single(root.AssetInfoList);
            // The parsed value is converted with ToUniversalTime before comparing, so the check
            // does not depend on the time zone the test runs in.
            Assert.Equal(new DateTime(2026, 11, 2, 8, 30, 0, DateTimeKind.Utc), asset.LastModified.Value.ToUniversalTime());
            Assert.Equal("SERVICESFOLDER", asset.RootFolderType);
            // A folder entry has no Size key and reads as null.
            Assert.Null(asset.Size);
            // The folder's own Permissions and the asset's Permissions are separate lists: one
            // entry for the folder, two for the asset.
            Assert.Equal(new[] { "Read" }, root.Permissions);
            Assert.Equal(new[] { "Read", "Share" }, asset.Permissions);
        }

        [Fact]
        public void AssetDetailsReadInheritedFieldsMetadataAndSharing()
        {
            var detail = JsonConvert.DeserializeObject<AssetDetailInfo>("""
                {"AssetId":"a1","Type":"FILE","Name":"run1.csv","Size":10,"AssetVersion":3,"Metadata":{"Operator":"amy","Runs":2},
                 "SharedBy":"amy","SharedWith":["bo"],"SharedWithUser":[{"Username":"bo","_Explicit":true},{"Username":"cy"}],"DateCreated":1700000000000}
                """);

            // Assigning the detail to an AssetInfo variable shows that AssetDetailInfo is an
            // AssetInfo, and that its inherited members are filled by the same deserialization as
            // its own.
            AssetInfo asset = detail;
            Assert.Equal(("a1", AssetType.FILE, "run1.csv", 10L, 3L), (asset.AssetId, asset.Type, asset.Name, asset.Size, asset.AssetVersion));
            Assert.Equal("amy", detail.Metadata["Operator"]);
            // Metadata values are untyped, so JSON.NET reads the integer 2 as a long. Comparing it
            // against an int 2 would fail.
            Assert.Equal(2L, detail.Metadata["Runs"]);
            Assert.Equal(new[] { "bo" }, detail.SharedWith);
            // A share entry without _Explicit leaves it null, which stays distinct from an
            // explicit true.
            Assert.Collection(detail.SharedWithUser,
                explicitShare => Assert.Equal(("bo", (bool?)true), (explicitShare.Username, explicitShare._Explicit)),
                plainShare => Assert.Equal(("cy", (bool?)null), (plainShare.Username, plainShare._Explicit)));
            Assert.Equal(1700000000000L, detail.DateCreated);
        }

        [Fact]
        public void FolderTreeReadsNestedChildren()
        {
            var tree = JsonConvert.DeserializeObject<FolderAssetTree>("""
                {"assetId":"f1","name":"Runs","type":"FOLDER","children":[
                  {"assetId":"f2","name":"2026","type":"FOLDER","parentAssetId":"f1","children":[
                    {"assetId":"a1","name":"run1.csv","type":"FILE","parentAssetId":"f2"}]}]}
                """);

            // Assert.Single both checks that each level holds exactly one child and returns it, so
            // the test walks down two levels of nesting.
            var year = Assert.Single(tree.children);
            var file = Assert.Single(year.children);
            Assert.Equal(("f2", "f1"), (year.assetId, year.parentAssetId));
            Assert.Equal((AssetType.FILE, "run1.csv", "f2"), (file.type, file.name, file.parentAssetId));
            // A leaf with no children key keeps children null, not an empty list, so code walking
            // the tree has to test for null.
            Assert.Null(file.children);
        }

        [Fact]
        public void FolderCreationSendsNameAndParentAndReadsNewId()
        {
            var request = JObject.FromObject(new NewDMFolderInfo { folderName = "2026", parentId = "f1" });
            // The create result carries only the new folder's assetId.
            var result = JsonConvert.DeserializeObject<CreateFolderResult>("""{"assetId":"f9"}""");

            // Only folderName and parentId appear, so the request writes nothing else.
            Assert.True(JToken.DeepEquals(JObject.Parse("""{"folderName":"2026","parentId":"f1"}"""), request));
            Assert.Equal("f9", result.assetId);
        }

        [Fact]
        public void SingleUploadSendsTheSecureUrlBack()
        {
            var request = JObject.FromObject(new SecureUploadRequest { filename = "run1.csv", size = 2048, parentAssetId = "f1" });
            var upload = JsonConvert.DeserializeObject<SecureUploadResult>("""{"secureUrl":"https://store.example/u/1?sig=x","assetId":"a1"}""");
            // The secureUrl from the upload result goes back unchanged as secureUploadUrl in the
            // completion request, which ties the two calls together.
            var complete = JObject.FromObject(new UploadCompleteRequest { secureUploadUrl = upload.secureUrl });
            var done = JsonConvert.DeserializeObject<UploadCompleteResult>("""{"assetId":"a1","assetVersion":2,"dateCreated":"2026-11-02T08:30:00Z"}""");

            Assert.True(JToken.DeepEquals(JObject.Parse("""{"filename":"run1.csv","size":2048,"parentAssetId":"f1"}"""), request));
            Assert.Equal("a1", upload.assetId);
            Assert.Equal("https://store.example/u/1?sig=x", (string)complete["secureUploadUrl"]);
            Assert.Equal(("a1", 2), (done.assetId, done.assetVersion));
            // dateCreated is kept as the text that was sent rather than parsed into a date.
            Assert.Equal("2026-11-02T08:30:00Z", done.dateCreated);
        }

        [Fact]
        public void MultipartUploadSendsRequestsAndReadsCredentials()
        {
            // A size of 5000000000 is above Int32.MaxValue (2147483647), so it round-trips only
            // because size is a 64-bit value.
            var request = JObject.FromObject(new MultipartUploadRequest { filename = "big.raw", size = 5000000000, durationInSeconds = 900, parentAssetId = "f1" });
            var bundle = JObject.FromObject(new ServiceBundleMultipartUploadRequest { filename = "bundle.zip", size = 300 });
            var result = JsonConvert.DeserializeObject<MultipartUploadResult>("""
                {"uploadId":"up1","key":"k/big.raw","bucketName":"b1",
                 "credentials":{"accessKeyId":"AK","secretAccessKey":"SK","sessionToken":"ST","expiration":"2026-11-02T09:00:00Z"}}
                """);
            // The etags dictionary is written as a JSON object whose property names are the
            // dictionary keys.
            var complete = JObject.FromObject(new MultipartUploadCompleteRequest { etags = new Dictionary<string, string> { ["1"] = "e1", ["2"] = "e2" } });

            Assert.True(JToken.DeepEquals(JObject.Parse("""{"filename":"big.raw","size":5000000000,"durationInSeconds":900,"parentAssetId":"f1"}"""), request));
            Assert.True(JToken.DeepEquals(JObject.Parse("""{"filename":"bundle.zip","size":300}"""), bundle));
            Assert.Equal(("up1", "k/big.raw", "b1"), (result.uploadId, result.key, result.bucketName));
            var credentials = result.credentials;
            // The credentials' expiration, like dateCreated above, is compared as the text sent.
            Assert.Equal(("AK", "SK", "ST", "2026-11-02T09:00:00Z"), (credentials.accessKeyId, credentials.secretAccessKey, credentials.sessionToken, credentials.expiration));
            // isServiceFolder was never set, yet it is written as false, so the unset default
            // still goes out with the completion request.
            Assert.True(JToken.DeepEquals(JObject.Parse("""{"etags":{"1":"e1","2":"e2"},"isServiceFolder":false}"""), complete));
        }

        [Fact]
        public void DownloadSendsAssetIdAndReadsUrl()
        {
            var request = JObject.FromObject(new DownloadURLDetail { assetID = "a1" });
            var result = JsonConvert.DeserializeObject<DownloadURLResult>("""{"presignedUrl":"https://store.example/d/1","filename":"run1.csv","size":2048}""");

            // The key is assetID with a capital D, unlike the AssetId used by the other models in
            // this file.
            Assert.True(JToken.DeepEquals(JObject.Parse("""{"assetID":"a1"}"""), request));
            Assert.Equal(("https://store.example/d/1", "run1.csv", 2048L), (result.presignedUrl, result.filename, result.size));
        }

        [Fact]
        public void MetadataUpdateWritesMixedValues()
        {
            var request = JObject.FromObject(new UpdateFileMetadataRequest
            {
                AssetId = "a1",
                assetVersion = 3,
                Metadata = new Dictionary<string, object> { ["Operator"] = "amy", ["Runs"] = 2, ["Approved"] = true, ["Gain"] = 1.5 },
            });

            // Each metadata value keeps its JSON type: text, integer, boolean and fraction.
            // isServiceFolder again appears as false without being set.
            Assert.True(JToken.DeepEquals(JObject.Parse("""
                {"AssetId":"a1","assetVersion":3,"Metadata":{"Operator":"amy","Runs":2,"Approved":true,"Gain":1.5},"isServiceFolder":false}
                """), request));
        }

        [Fact]
        public void QuotaReadsPerAppUsage()
        {
            var quota = JsonConvert.DeserializeObject<QuotaUsage>("""
                {"totalQuota":10000000000,"totalUsage":700,"freeStorageQuota":5000000000,"paidStorageQuota":5000000000,
                 "appUsageList":[{"appName":"Viewer","appUsage":500},{"appName":"Capture","appUsage":200}]}
                """);

            // Totals above the Int32 range, such as 10000000000, need these members to be long.
            Assert.Equal((10000000000L, 700L, 5000000000L, 5000000000L), (quota.totalQuota, quota.totalUsage, quota.freeStorageQuota, quota.paidStorageQuota));
            // ConvertAll pairs each entry's name with its usage, and the comparison also checks
            // that the list keeps the payload's order.
            Assert.Equal(new[] { ("Viewer", 500L), ("Capture", 200L) }, quota.appUsageList.ConvertAll(app => (app.appName, app.appUsage)));
        }
    }
}
