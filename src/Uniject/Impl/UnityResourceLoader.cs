using System.IO;
using UnityEngine;

namespace Uniject.Impl
{
    /// <summary>
    /// Reads a text file from Unity's Resources, which names it without its extension.
    /// </summary>
    public class UnityResourceLoader : IResourceLoader
    {
        public TextReader openTextFile(string path)
        {
            return new StringReader(Resources.Load<TextAsset>(Path.ChangeExtension(path, null)).text);
        }
    }
}
