// Stand-in for Unity's TextAsset: the text of a file loaded from Resources.
namespace UnityEngine
{
    public class TextAsset
    {
        public string text { get; }

        public TextAsset(string text)
        {
            this.text = text;
        }
    }
}
