// Stand-in for the Unity engine's UI (UnityEngine.UI), with the members the game's scripts use. Nothing
// is drawn; Player.Click taps a button. It is not Unity; see README.md.
using UnityEngine.Events;

namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text { get; set; } = "";
        public Color color { get; set; } = new Color(1f, 1f, 1f, 1f);
    }

    public class Image : Behaviour
    {
        public float fillAmount { get; set; } = 1f;
    }

    public class Button : Behaviour
    {
        public UnityEvent onClick { get; } = new UnityEvent();
    }

    public class Slider : Component
    {
        public float value { get; set; }
    }

    public class InputField : Component
    {
        public string text { get; set; } = "";
    }
}
