// Stand-in for Plugin.Media (the phone's photo library and camera).
// The photo the user would pick or take is the file the host's user names (NextPhotoPath, set by
// the host's `photo path` command). Like the phone, it hands the app a copy in the app's own
// storage, which the app may delete. With no file named, the picker is cancelled and returns null.
// No image processing: the options' size and quality are not applied.
using System;
using System.IO;
using System.Threading.Tasks;
using Plugin.Media.Abstractions;

namespace Plugin.Media
{
    public static class CrossMedia
    {
        public static MediaImplementation Current { get; } = new MediaImplementation();

        // The file that the next pick or capture returns; used once.
        public static string NextPhotoPath { get; set; }
    }

    public class MediaImplementation
    {
        public bool IsCameraAvailable => true;
        public bool IsTakePhotoSupported => true;

        public Task<MediaFile> PickPhotoAsync(PickMediaOptions options = null) => Task.FromResult(TakeNextPhoto());

        public Task<MediaFile> TakePhotoAsync(StoreCameraMediaOptions options) => Task.FromResult(TakeNextPhoto());

        static MediaFile TakeNextPhoto()
        {
            var path = CrossMedia.NextPhotoPath;
            CrossMedia.NextPhotoPath = null;
            if (string.IsNullOrEmpty(path))
            {
                Console.WriteLine("[Media] no photo chosen");
                return null;
            }
            if (!File.Exists(path))
            {
                Console.WriteLine($"[Media] no such file: {path}");
                return null;
            }
            var folder = Path.Combine(Path.GetTempPath(), "DrateVia-media");
            Directory.CreateDirectory(folder);
            var copy = Path.Combine(folder, Guid.NewGuid().ToString("N") + Path.GetExtension(path));
            File.Copy(path, copy);
            Console.WriteLine($"[Media] photo: {path}");
            return new MediaFile(copy);
        }
    }
}

namespace Plugin.Media.Abstractions
{
    public enum PhotoSize
    {
        Small,
        Medium,
        Large,
        Full
    }

    public class PickMediaOptions
    {
        public int CompressionQuality { get; set; } = 100;
        public PhotoSize PhotoSize { get; set; } = PhotoSize.Full;
        public bool SaveMetaData { get; set; } = true;
    }

    public class StoreCameraMediaOptions
    {
        public int CompressionQuality { get; set; } = 100;
        public PhotoSize PhotoSize { get; set; } = PhotoSize.Full;
        public bool SaveMetaData { get; set; } = true;
        public bool SaveToAlbum { get; set; }
    }

    public class MediaFile : IDisposable
    {
        public MediaFile(string path)
        {
            Path = path;
        }

        public string Path { get; }

        // The file stays; the app deletes it when done.
        public void Dispose()
        {
        }
    }
}
