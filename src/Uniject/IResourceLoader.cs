/*
 * Opens a text file by path and returns a TextReader.
 */
using System.IO;

namespace Uniject
{
    public interface IResourceLoader
    {
        TextReader openTextFile(string path);
    }
}
