// Stand-in for NGUI, Tasharen Entertainment's UI kit (global namespace, as the game names it): the
// widgets and panels. Nothing is drawn: a widget keeps its size, depth, colour and content, and a
// label with ResizeFreely sizes itself to its text (see UILabel). Panels get their render queues
// from their depths, as the kit gives them (see UIPanel).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;

public abstract class UIRect : MonoBehaviour
{
    public abstract float alpha { get; set; }
}

/// <summary>
/// A rectangle of width x height centred on its object's position.
/// </summary>
public class UIWidget : UIRect
{
    public delegate bool HitCheck(UnityEngine.Vector3 p0);
    public delegate void OnDimensionsChanged();
    public delegate void OnPostFillCallback(UIWidget p0, int p1, BetterList<UnityEngine.Vector3> p2, BetterList<UnityEngine.Vector2> p3, BetterList<UnityEngine.Color> p4);

    [SerializeField]
    protected Color mColor = Color.white;
    [SerializeField]
    protected int mWidth = 100;
    [SerializeField]
    protected int mHeight = 100;
    [SerializeField]
    protected int mDepth;
    [SerializeField]
    protected Material mMat;

    public Color color
    {
        get { return mColor; }
        set { mColor = value; }
    }

    public override float alpha
    {
        get { return mColor.a; }
        set { mColor.a = value; }
    }

    /// <summary>
    /// At least 2, as in the kit.
    /// </summary>
    public int width
    {
        get { return mWidth; }
        set { mWidth = Math.Max(value, 2); }
    }

    public int height
    {
        get { return mHeight; }
        set { mHeight = Math.Max(value, 2); }
    }

    public int depth
    {
        get { return mDepth; }
        set { mDepth = value; }
    }

    public virtual Material material
    {
        get { return mMat; }
        set { mMat = value; }
    }

    /// <summary>
    /// Asks for a redraw: nothing to do here.
    /// </summary>
    public virtual void MarkAsChanged()
    {
    }

    /// <summary>
    /// Sizes the widget to its content's pixels where it has any.
    /// </summary>
    public virtual void MakePixelPerfect()
    {
    }
}

/// <summary>
/// A text. Its size is kept as set, except with ResizeFreely, where it fits the text: each line as
/// wide as its characters (fontSize for a full-width character, half of it for any other) and
/// fontSize high per line, colour and style codes ([ff0000], [-], [b] ...) not counted.
/// </summary>
public class UILabel : UIWidget
{
    public delegate string ModifierFunc(string p0);

    public enum Overflow
    {
        ShrinkContent,
        ClampContent,
        ResizeFreely,
        ResizeHeight,
    }

    private static readonly Regex s_Markup = new Regex(@"\[(?:[0-9a-fA-F]{6}|[0-9a-fA-F]{8}|-|/?[biusc]|/?sub|/?sup|url=[^\]]*|/url)\]");

    [SerializeField]
    private string mText = string.Empty;
    [SerializeField]
    private int mFontSize = 16;
    [SerializeField]
    private Overflow mOverflow = Overflow.ShrinkContent;

    /// <summary>
    /// Never null: null sets the empty text.
    /// </summary>
    public string text
    {
        get { return mText; }
        set
        {
            mText = value ?? string.Empty;
            Fit();
        }
    }

    public int fontSize
    {
        get { return mFontSize; }
        set
        {
            mFontSize = value;
            Fit();
        }
    }

    public Overflow overflowMethod
    {
        get { return mOverflow; }
        set
        {
            mOverflow = value;
            Fit();
        }
    }

    /// <summary>
    /// Sets label's text; a missing label is left alone.
    /// </summary>
    public static void SetLabelText(UILabel label, string text)
    {
        if (label != null)
        {
            label.text = text;
        }
    }

    private void Fit()
    {
        if (mOverflow != Overflow.ResizeFreely)
        {
            return;
        }
        string[] lines = s_Markup.Replace(mText, string.Empty).Split('\n');
        float widest = 0f;
        foreach (string line in lines)
        {
            float lineWidth = 0f;
            foreach (char ch in line)
            {
                lineWidth += ch >= '\u2E80' ? mFontSize : mFontSize / 2f;
            }
            widest = Math.Max(widest, lineWidth);
        }
        width = Mathf.CeilToInt(widest);
        height = lines.Length * mFontSize;
    }
}

public class UIAtlas : MonoBehaviour
{
}

public class UISprite : UIWidget
{
    [SerializeField]
    private UIAtlas mAtlas;
    [SerializeField]
    private string mSpriteName;

    public UIAtlas atlas
    {
        get { return mAtlas; }
        set { mAtlas = value; }
    }

    public string spriteName
    {
        get { return mSpriteName; }
        set { mSpriteName = value; }
    }
}

public class UITexture : UIWidget
{
    [SerializeField]
    private Texture mTexture;

    public Texture mainTexture
    {
        get { return mTexture; }
        set { mTexture = value; }
    }

    /// <summary>
    /// Takes the texture's size.
    /// </summary>
    public override void MakePixelPerfect()
    {
        if (mTexture != null)
        {
            width = mTexture.width;
            height = mTexture.height;
        }
    }
}

/// <summary>
/// A panel draws its widgets in one go. The enabled panels are drawn by depth, lowest first (in
/// the order they were enabled for equal depths), each from its own render queue: 3000 for the
/// first, one more for each next (one draw call each), so startingRenderQueue follows depth; a
/// panel whose queue moves raises OnQueueChanged with it.
/// </summary>
public class UIPanel : UIRect
{
    public delegate void OnClippingMoved(UIPanel p0);
    public delegate UnityEngine.Material OnCreateMaterial(UIWidget p0, UnityEngine.Material p1);
    public delegate void OnGeometryUpdated();

    private static readonly List<UIPanel> s_Enabled = new List<UIPanel>();

    [SerializeField]
    private int mDepth;
    [SerializeField]
    private float mAlpha = 1f;

    public int startingRenderQueue = 3000;

    public Action<int> OnQueueChanged;

    public int depth
    {
        get { return mDepth; }
        set
        {
            mDepth = value;
            AssignQueues();
        }
    }

    public override float alpha
    {
        get { return mAlpha; }
        set { mAlpha = value; }
    }

    public int GetMaxRenderQueue()
    {
        return startingRenderQueue;
    }

    private void OnEnable()
    {
        s_Enabled.Add(this);
        AssignQueues();
    }

    private void OnDisable()
    {
        s_Enabled.Remove(this);
        AssignQueues();
    }

    private static void AssignQueues()
    {
        int queue = 3000;
        foreach (UIPanel panel in s_Enabled.OrderBy(p => p.mDepth).ToList())
        {
            if (panel.startingRenderQueue != queue)
            {
                panel.startingRenderQueue = queue;
                if (panel.OnQueueChanged != null)
                {
                    panel.OnQueueChanged(queue);
                }
            }
            queue++;
        }
    }
}
