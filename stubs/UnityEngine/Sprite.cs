// Stand-in for Unity's Sprite: the texture that it shows.
namespace UnityEngine
{
    public class Sprite
    {
        public Texture2D texture { get; private set; }

        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot)
        {
            return new Sprite { texture = texture };
        }
    }
}
