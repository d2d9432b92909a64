using System.Collections.Generic;
using System.Text.RegularExpressions;
using UnityEngine;

/// <summary>
/// Text measures with a label's font: the printed size of a text, and the cut of a text at a
/// width.
/// </summary>
public static class FontUtility
{
    /// <summary>
    /// Colour and style codes, which print nothing and are never cut.
    /// </summary>
    private static readonly Regex s_Markup = new Regex(@"^\[(?:[0-9a-fA-F]{6}|[0-9a-fA-F]{8}|-|/?[biusc]|/?sub|/?sup)\]");

    /// <summary>
    /// The size text prints at with the label's font (the label is left as it was).
    /// </summary>
    public static Vector2 Measure(UILabel label, string text)
    {
        string oldText = label.text;
        UILabel.Overflow oldOverflow = label.overflowMethod;
        int oldWidth = label.width;
        int oldHeight = label.height;
        label.overflowMethod = UILabel.Overflow.ResizeFreely;
        label.text = text;
        Vector2 size = string.IsNullOrEmpty(text) ? Vector2.zero : new Vector2(label.width, label.height);
        label.overflowMethod = oldOverflow;
        label.text = oldText;
        label.width = oldWidth;
        label.height = oldHeight;
        return size;
    }

    /// <summary>
    /// Cuts text where it stops fitting in width, taking step characters at a time (a code
    /// counting as one): the part that fits, then the rest when there is one. surplusWidth is
    /// the width left beside the part. At least one character is taken, so a line always moves on.
    /// </summary>
    public static List<string> SubString(string text, int step, int width, out int surplusWidth, UILabel label)
    {
        int cut = 0;
        int next = 0;
        while (next < text.Length)
        {
            for (int i = 0; i < step && next < text.Length; i++)
            {
                Match code = s_Markup.Match(text.Substring(next));
                next += code.Success ? code.Length : 1;
            }
            if (cut > 0 && Measure(label, text.Substring(0, next)).x > width)
            {
                break;
            }
            cut = next;
        }
        string part = text.Substring(0, cut);
        surplusWidth = width - (int)Measure(label, part).x;
        List<string> pieces = new List<string> { part };
        if (cut < text.Length)
        {
            pieces.Add(text.Substring(cut));
        }
        return pieces;
    }
}
