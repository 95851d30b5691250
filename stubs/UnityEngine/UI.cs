// Stand-in for Unity's UnityEngine.UI and TextMesh Pro's TMPro: components that hold their text.
namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text;
    }

    public class Button : Component
    {
    }
}

namespace TMPro
{
    using UnityEngine;

    public class TMP_Text : Component
    {
        public string text;
    }

    public class TextMeshProUGUI : TMP_Text
    {
    }

    public class TMP_InputField : Component
    {
        public string text;
    }
}
