// Stand-in for Unity's Texture2D: only its size is kept, as nothing is drawn here.
namespace UnityEngine
{
    public class Texture2D
    {
        public int width { get; internal set; }
        public int height { get; internal set; }

        public Texture2D(int width, int height)
        {
            this.width = width;
            this.height = height;
        }
    }
}
