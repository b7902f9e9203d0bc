// Stand-in for Unity's UI and event system: an Image, Text or Slider only holds what the scripts
// set on it, and the pressed object is the one the host selects before it calls a button's handler.
namespace UnityEngine.UI
{
    public class Image : Behaviour
    {
        public Sprite sprite;
        public Color color = Color.white;
    }

    public class Text : Behaviour
    {
        public string text = string.Empty;
        public Color color = Color.white;
    }

    public class Slider : Behaviour
    {
        float current;

        /// <summary>
        /// Kept within 0..1.
        /// </summary>
        public float value
        {
            get => current;
            set => current = Mathf.Clamp01(value);
        }
    }
}

namespace UnityEngine.EventSystems
{
    public class EventSystem
    {
        public static EventSystem current { get; } = new EventSystem();
        public GameObject currentSelectedGameObject { get; private set; }

        public void SetSelectedGameObject(GameObject selected)
        {
            currentSelectedGameObject = selected;
        }
    }
}
