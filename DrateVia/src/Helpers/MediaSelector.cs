/*
 * Gets a photo from the gallery or camera and uploads it to S3 through AmazonS3Uploader, returning
 * a MediaSelectorResult. Capability and permission checks come first, and failures are reported
 * through flags rather than exceptions. The outcomes can be told apart: a failure flag is set,
 * S3Url is null when the user cancels, or S3Url is empty when the upload fails. After an upload
 * the local file is deleted.
 */
using System;
using System.Dynamic;
using System.IO;
using System.Threading.Tasks;
using Plugin.Media;
using Plugin.Media.Abstractions;
using Plugin.Permissions;
using Plugin.Permissions.Abstractions;

namespace DrateVia.Helpers
{
    public partial class MediaSelector
    {
        public async Task<MediaSelectorResult> SelectPhotoAndGetS3Url(MediaSelectorRequest mediaSelectorRequest)
        {
            // Checked before the picker opens, so a denial returns at once with no file to clean
            // up.
            if (!await DoesUserHavePhotoPermissions())
            {
                return new MediaSelectorResult
                {
                    PermissionFailure = true
                };
            }

            PickMediaOptions pickMediaOptions = new PickMediaOptions
            {
                CompressionQuality = 92,
                PhotoSize = PhotoSize.Medium,
                SaveMetaData = false
            };

            var media = CrossMedia.Current;
            String filePath = string.Empty;
            String s3Url = string.Empty;
            // The MediaFile is disposed when this block ends, before the file is deleted by path
            // below.
            using (var fullFile = await media.PickPhotoAsync(pickMediaOptions))
            {
                // When the user presses the back button, app crashes because the OS is trying to provide a file that doesn't exist
                if (fullFile == null)
                {
                    return new MediaSelectorResult
                    {
                        S3Url = null
                    };
                }
                // The path is kept outside the using block so the file can still be deleted after
                // disposal.
                filePath = fullFile.Path;
                var s3Uploader = new AmazonS3Uploader();
                s3Url = await s3Uploader.UploadFileToAmazonAndGetUrl(filePath, mediaSelectorRequest);
            }
            // Also runs after a failed upload, because the uploader returns an empty URL rather
            // than throwing.
            File.Delete(filePath);
            return new MediaSelectorResult
            {
                S3Url = s3Url
            };
        }

        public async Task<MediaSelectorResult> TakePhotoAndGetS3Url(MediaSelectorRequest mediaSelectorRequest)
        {
            // Camera support is checked before the permission prompt, so devices without a camera
            // are never asked.
            if (!CrossMedia.Current.IsCameraAvailable || !CrossMedia.Current.IsTakePhotoSupported)
            {
                return new MediaSelectorResult
                {
                    NoCameraFailure = true
                };
            }
            if (!await DoesUserHavePhotoPermissions())
            {
                return new MediaSelectorResult
                {
                    PermissionFailure = true
                };
            }

            // Same compression and size as the gallery flow. SaveToAlbum false keeps the plugin
            // from adding the shot to the photo album.
            StoreCameraMediaOptions storeCameraOptions = new StoreCameraMediaOptions
            {
                CompressionQuality = 92,
                PhotoSize = PhotoSize.Medium,
                SaveMetaData = false,
                SaveToAlbum = false
            };

            var media = CrossMedia.Current;
            String filePath = string.Empty;
            String s3Url = string.Empty;
            using (var fullFile = await media.TakePhotoAsync(storeCameraOptions))
            {
                // A null file means the camera was closed without a photo. It gets the same cancel
                // result as the gallery flow.
                if (fullFile == null)
                {
                    return new MediaSelectorResult
                    {
                        S3Url = null
                    };
                }
                filePath = fullFile.Path;
                var s3Uploader = new AmazonS3Uploader();
                s3Url = await s3Uploader.UploadFileToAmazonAndGetUrl(filePath, mediaSelectorRequest);
            }
            File.Delete(filePath);
            return new MediaSelectorResult
            {
                S3Url = s3Url
            };
        }
    }
}
