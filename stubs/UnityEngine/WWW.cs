// Stand-in for Unity's WWW: fetches a file:// or http:// URL at once; its texture takes a PNG's size from the header and is 8x8 for anything else, as Unity's is.
using System;
using System.IO;
using System.Linq;
using System.Net.Http;

namespace UnityEngine
{
    public class WWW
    {
        static readonly byte[] PngSignature = { 137, 80, 78, 71, 13, 10, 26, 10 };
        readonly byte[] bytes;

        public string error { get; }

        public WWW(string url)
        {
            try
            {
                var uri = new Uri(url);
                bytes = uri.IsFile ? File.ReadAllBytes(uri.LocalPath) : new HttpClient().GetByteArrayAsync(uri).Result;
            }
            catch (Exception e)
            {
                error = e.Message;
            }
        }

        public Texture2D texture
        {
            get
            {
                var texture = new Texture2D(8, 8);
                LoadImageIntoTexture(texture);
                return texture;
            }
        }

        public void LoadImageIntoTexture(Texture2D texture)
        {
            var isPng = bytes != null && bytes.Length >= 24 && bytes.Take(8).SequenceEqual(PngSignature);
            texture.width = isPng ? ReadBigEndian(16) : 8;
            texture.height = isPng ? ReadBigEndian(20) : 8;
        }

        int ReadBigEndian(int offset)
        {
            return bytes[offset] << 24 | bytes[offset + 1] << 16 | bytes[offset + 2] << 8 | bytes[offset + 3];
        }
    }
}
