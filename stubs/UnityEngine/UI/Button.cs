// Stand-in for Unity UI's Button: an image and the listeners called on a click.
using System;

namespace UnityEngine.UI
{
    public class Button
    {
        public Image image { get; set; }
        public ButtonClickedEvent onClick { get; } = new ButtonClickedEvent();

        public class ButtonClickedEvent
        {
            Action listeners;

            public void AddListener(Action listener)
            {
                listeners += listener;
            }

            public void RemoveAllListeners()
            {
                listeners = null;
            }

            public void Invoke()
            {
                listeners?.Invoke();
            }
        }
    }
}
