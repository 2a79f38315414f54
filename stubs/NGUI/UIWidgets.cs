// Stand-in for NGUI's widgets: UISprite, UILabel and UIAtlas (only what the game reads and sets).
using UnityEngine;

public class UISprite : MonoBehaviour
{
    public string spriteName = string.Empty;
}

public class UILabel : MonoBehaviour
{
    public string text = string.Empty;
    public Color color = Color.white;
}

public class UIAtlas : MonoBehaviour
{
}
