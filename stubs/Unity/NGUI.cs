// Stand-in for the NGUI members the game scripts call. Widgets hold their state (text,
// sprite name, colour, alpha, size, fill) and show it on the host's screen dump; tweens run
// over frame time to their end; UIButtonMessage sends its function by name when tapped.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public abstract class UIRect : MonoBehaviour
{
    public void Update() { }
}

public class UIWidget : UIRect
{
    [SerializeField] Color m_color = new Color(1f, 1f, 1f, 1f);
    [SerializeField] int m_width = 100;
    [SerializeField] int m_height = 100;

    public Color color { get { return m_color; } set { m_color = value; } }
    public float alpha { get { return m_color.a; } set { m_color.a = value; } }
    public int depth { get; set; }
    public int width { get { return m_width; } internal set { m_width = value; } }
    public int height { get { return m_height; } internal set { m_height = value; } }

    /// <summary>
    /// Does nothing here, unlike NGUI, which resizes the widget to fit its sprite or texture.
    /// </summary>
    public virtual void MakePixelPerfect() { }
}

public abstract class UIBasicSprite : UIWidget
{
    [SerializeField] float m_fill = 1f;

    public float fillAmount { get { return m_fill; } set { m_fill = value; } }
}

public class UISprite : UIBasicSprite
{
    [SerializeField] string m_sprite = "";
    [SerializeField] UIAtlas m_atlas;

    public string spriteName { get { return m_sprite; } set { m_sprite = value; } }
    public UIAtlas atlas { get { return m_atlas; } set { m_atlas = value; } }

    internal override string Shown() { return string.IsNullOrEmpty(m_sprite) ? null : "[" + m_sprite + "]"; }
}

public class UITexture : UIBasicSprite
{
    [SerializeField] Texture m_texture;

    public Texture mainTexture { get { return m_texture; } set { m_texture = value; } }

    internal override string Shown() { return m_texture == null ? null : "{" + m_texture.name + "}"; }
}

public class UILabel : UIWidget
{
    [SerializeField] string m_text = "";

    public string text { get { return m_text; } set { m_text = value ?? ""; } }
    public Color gradientTop { get; set; }
    public Color gradientBottom { get; set; }

    internal override string Shown() { return string.IsNullOrEmpty(m_text) ? null : "\"" + m_text.Replace("\n", "\\n") + "\""; }
}

public class UIPanel : UIRect
{
    public int depth { get; set; }
    public float alpha { get; set; } = 1f;
    public Vector2 clipOffset { get; set; }
    public Vector4 baseClipRegion { get; set; }

    public void Refresh() { }
}

public class UIAtlas : MonoBehaviour
{
    /// <summary>
    /// Each read returns a new Texture2D named after the atlas, unlike NGUI, which returns the
    /// texture of the atlas material.
    /// </summary>
    public Texture texture { get { return new Texture2D { name = name }; } }
}

public class UIButtonColor : MonoBehaviour { }

public class UIButton : UIButtonColor
{
    public string pressedSprite;

    public string normalSprite { get; set; }
}

/// <summary>On a tap, sends functionName to target (or this object) with the tapped object.</summary>
public class UIButtonMessage : MonoBehaviour
{
    public GameObject target;
    public string functionName;

    void OnClick()
    {
        if (enabled && !string.IsNullOrEmpty(functionName)) Engine.Send(target != null ? target : gameObject, functionName, gameObject);
    }
}

public class UIButtonScale : MonoBehaviour { }

public class SpringPanel : MonoBehaviour
{
    public delegate void OnFinished();
}

/// <summary>Centres on the first active child and says when it is done.</summary>
public class UICenterOnChild : MonoBehaviour
{
    public SpringPanel.OnFinished onFinished;

    public GameObject centeredObject { get; private set; }

    /// <summary>
    /// Picks the first active child in child order and moves nothing, unlike NGUI, which springs
    /// the panel to the child nearest its centre.
    /// </summary>
    public void Recenter()
    {
        Transform first = Enumerable.Range(0, transform.childCount).Select(i => transform.GetChild(i)).FirstOrDefault(t => t.gameObject.activeSelf);
        centeredObject = first == null ? null : first.gameObject;
        if (onFinished != null) onFinished();
    }
}

public class UIScrollView : MonoBehaviour
{
    public void ResetPosition() { }
}

public class UIDragScrollView : MonoBehaviour
{
    public UIScrollView scrollView;
}

public class UIWidgetContainer : MonoBehaviour { }

/// <summary>Lays the active children out in one column, cellHeight apart.</summary>
public class UIGrid : UIWidgetContainer
{
    public float cellWidth = 200f;
    public float cellHeight = 200f;

    public bool repositionNow { get; set; }

    /// <summary>
    /// Ignores cellWidth and any arrangement, so it always gives a single column, unlike NGUI's
    /// UIGrid, which lays children out by its arrangement setting.
    /// </summary>
    public void Reposition()
    {
        int row = 0;
        for (int i = 0; i < transform.childCount; i++)
        {
            Transform child = transform.GetChild(i);
            if (child.gameObject.activeSelf) child.localPosition = new Vector3(0f, -cellHeight * row++, 0f);
        }
        repositionNow = false;
    }
}

/// <summary>What is typed stands in its label.</summary>
public class UIInput : MonoBehaviour
{
    [SerializeField] UILabel m_label;

    public UILabel label
    {
        get
        {
            if (m_label == null) m_label = transform.FindChild("Label").GetComponent<UILabel>();
            return m_label;
        }
    }

    public string value { get { return label.text; } set { label.text = value; } }
}

public class UIRoot : MonoBehaviour
{
    /// <summary>
    /// Returns Screen.height as it is, unlike NGUI, which works the height out from the root's
    /// scaling style.
    /// </summary>
    public int activeHeight { get { return Screen.height; } }
}

/// <summary>Plays from "from" to "to" over duration seconds of frame time, then disables itself.</summary>
public abstract class UITweener : MonoBehaviour
{
    public AnimationCurve animationCurve = new AnimationCurve();
    public float duration = 1f;
    [SerializeField] float m_factor;
    [SerializeField] float m_direction = 1f;

    protected UITweener() { m_enabled = false; }

    public void PlayForward() { Play(1f); }

    public void PlayReverse() { Play(-1f); }

    void Play(float direction)
    {
        m_direction = direction;
        enabled = true;
    }

    public void ResetToBeginning()
    {
        m_factor = m_direction > 0f ? 0f : 1f;
        Apply(m_factor);
    }

    void Update()
    {
        // The factor advances linearly and animationCurve is never read, unlike NGUI, which shapes
        // each step by evaluating the curve.
        m_factor += m_direction * (duration > 0f ? Time.deltaTime / duration : 1f);
        bool finished = m_factor >= 1f || m_factor <= 0f;
        m_factor = Mathf.Clamp01(m_factor);
        Apply(m_factor);
        if (finished) enabled = false;
    }

    protected abstract void Apply(float factor);

    protected static float Lerp(float from, float to, float t) { return from + (to - from) * t; }
}

public class TweenAlpha : UITweener
{
    public float from = 1f;
    public float to = 1f;

    protected override void Apply(float t)
    {
        UIWidget widget = gameObject.m_components.OfType<UIWidget>().FirstOrDefault();
        UIPanel panel = gameObject.m_components.OfType<UIPanel>().FirstOrDefault();
        if (widget != null) widget.alpha = Lerp(from, to, t);
        else if (panel != null) panel.alpha = Lerp(from, to, t);
    }
}

public class TweenColor : UITweener
{
    public Color from = new Color(1f, 1f, 1f, 1f);
    public Color to = new Color(1f, 1f, 1f, 1f);

    protected override void Apply(float t)
    {
        UIWidget widget = gameObject.m_components.OfType<UIWidget>().FirstOrDefault();
        if (widget != null) widget.color = Color.Lerp(from, to, t);
    }
}

public class TweenScale : UITweener
{
    public Vector3 from = Vector3.one;
    public Vector3 to = Vector3.one;

    protected override void Apply(float t)
    {
        transform.localScale = new Vector3(Lerp(from.x, to.x, t), Lerp(from.y, to.y, t), Lerp(from.z, to.z, t));
    }
}

public class TweenPosition : UITweener
{
    public Vector3 from;
    public Vector3 to;

    protected override void Apply(float t)
    {
        transform.localPosition = new Vector3(Lerp(from.x, to.x, t), Lerp(from.y, to.y, t), Lerp(from.z, to.z, t));
    }
}

public class TweenWidth : UITweener
{
    public int from = 100;
    public int to = 100;

    protected override void Apply(float t)
    {
        UIWidget widget = gameObject.m_components.OfType<UIWidget>().FirstOrDefault();
        if (widget != null) widget.width = (int)Lerp(from, to, t);
    }
}

public class TweenHeight : UITweener
{
    public int from = 100;
    public int to = 100;

    protected override void Apply(float t)
    {
        UIWidget widget = gameObject.m_components.OfType<UIWidget>().FirstOrDefault();
        if (widget != null) widget.height = (int)Lerp(from, to, t);
    }
}

public static class NGUITools
{
    public static GameObject AddChild(GameObject parent, GameObject prefab)
    {
        GameObject child = (GameObject)Object.Instantiate(prefab);
        child.name = prefab.name;
        child.transform.parent = parent.transform;
        child.transform.localScale = Vector3.one;
        return child;
    }

    public static T AddMissingComponent<T>(GameObject go) where T : Component
    {
        return go.m_components.OfType<T>().FirstOrDefault() ?? go.AddComponent<T>();
    }

    public static void DestroyImmediate(Object obj) { Object.DestroyImmediate(obj); }
}

public class RealTime : MonoBehaviour
{
    /// <summary>
    /// Gives the engine's fixed frame time, unlike NGUI, where RealTime.deltaTime is real time that
    /// ignores the time scale.
    /// </summary>
    public static float deltaTime { get { return Time.deltaTime; } }
}
