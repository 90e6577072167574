/*
 * Uploads a local image to an S3 bucket as a publicly readable PNG under a new GUID-based key, and
 * returns the URL it can be fetched from. The upload carries metadata with the provider, merchant
 * and conversation ids from the request. Credentials, client config, bucket and base URL all come
 * from Endpoints. The URL's shape depends on Statics.CurrentRegion, so the region must be set
 * before this runs. Both MediaSelector flows call it once they have a photo on disk.
 */
using System;
using System.Threading.Tasks;
using Amazon;
using Amazon.S3;
using Amazon.S3.Transfer;

namespace DrateVia.Helpers
{
    public class AmazonS3Uploader
    {
        public async Task<string> UploadFileToAmazonAndGetUrl(string filePath, MediaSelectorRequest mediaSelectorRequest)
        {
            string publicUrl;
            // A new GUID on each call gives every upload its own key, so uploading the same file
            // twice never overwrites the first object.
            string fileName = System.Guid.NewGuid().ToString() + ".png";
            AmazonS3Client client = new AmazonS3Client(Endpoints.AmazonS3AccessKey, Endpoints.AmazonS3SecretKey, Endpoints.AmazonS3Config);
            // This is a static SDK-wide flag, so it affects every S3 client in the process, not
            // only this one.
            AWSConfigsS3.UseSignatureVersion4 = true;
            TransferUtilityUploadRequest fileTransferUtilityRequest = new TransferUtilityUploadRequest
            {
                BucketName = Endpoints.AmazonS3Bucket,
                FilePath = filePath,
                Key = fileName,
                ContentType = "image/png",
                CannedACL = S3CannedACL.PublicRead
            };
            fileTransferUtilityRequest.Metadata.Add("ProviderId", mediaSelectorRequest.ProviderId);
            fileTransferUtilityRequest.Metadata.Add("MerchantId", mediaSelectorRequest.MerchantId);
            fileTransferUtilityRequest.Metadata.Add("VisitId", mediaSelectorRequest.ConversationId);
            using (TransferUtility s3transferUtility = new TransferUtility(client))
            {
                publicUrl = string.Empty;
                // The URL is built once the upload task finishes successfully; after a failed upload
                // it stays empty, which callers read as no photo sent.
                await s3transferUtility.UploadAsync(fileTransferUtilityRequest).ContinueWith((x) =>
                {
                    if (x.Status != TaskStatus.RanToCompletion)
                    {
                        return;
                    }
                    // North America URLs put the key straight under the base URL (base/abc.png).
                    // Other regions add the bucket as a path segment (base/bucket/abc.png).
                    if (Statics.CurrentRegion == ZALLEVEX.Platforms.Common.Models.RegionName.NorthAmerica)
                    {
                        publicUrl = Endpoints.AmazonS3BaseUrl + "/" + fileName;
                    }
                    else
                    {
                        publicUrl = Endpoints.AmazonS3BaseUrl + "/" + Endpoints.AmazonS3Bucket + "/" + fileName;
                    }
                });
                // The continuation has already run by the time the await returns, so publicUrl
                // holds its final value here.
                return publicUrl;
            }
        }
    }
}
