using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;
using UnityEngine;

/// <summary>
/// Reads typed values from table rows and splits the list columns of the tables.
/// Numbers are read with the invariant culture ("0.5", never "0,5").
/// </summary>
public static class XmlUtil
{
    /// <summary>
    /// The attribute converted to T (int, long, float, double, string, bool); default(T) when the
    /// attribute is missing or empty. A bool is "1"/"0" or "true"/"false". Text that does not
    /// convert throws FormatException.
    /// </summary>
    public static T GetAttribute<T>(XmlNode node, string name)
    {
        if (node == null || node.Attributes == null)
        {
            return default(T);
        }
        XmlAttribute attribute = node.Attributes[name];
        if (attribute == null || string.IsNullOrEmpty(attribute.Value))
        {
            return default(T);
        }
        return Convert<T>(attribute.Value);
    }

    /// <summary>
    /// Splits text on any of the separators and converts each part to T, e.g. "1|2|3" with '|'
    /// gives {1, 2, 3}. Parts are trimmed and empty parts skipped. A null or empty text gives an
    /// empty array; a part that does not convert gives null.
    /// </summary>
    public static T[] ParseString<T>(string text, params char[] separators)
    {
        if (string.IsNullOrEmpty(text))
        {
            return new T[0];
        }
        string[] parts = text.Split(separators, StringSplitOptions.RemoveEmptyEntries);
        List<T> values = new List<T>(parts.Length);
        for (int i = 0; i < parts.Length; i++)
        {
            string part = parts[i].Trim();
            if (part.Length == 0)
            {
                continue;
            }
            try
            {
                values.Add(Convert<T>(part));
            }
            catch (FormatException)
            {
                return null;
            }
            catch (OverflowException)
            {
                return null;
            }
        }
        return values.ToArray();
    }

    /// <summary>
    /// Splits text on the separator, e.g. "1,2,3|4,5,6" with '|' gives {"1,2,3", "4,5,6"}.
    /// </summary>
    public static string[] ParseString(string text, char separator)
    {
        return ParseString<string>(text, separator);
    }

    /// <summary>
    /// Reads "x,y,z" into value. Returns false and leaves value unchanged when the text does not
    /// hold exactly three numbers.
    /// </summary>
    public static bool ParseString(string text, char separator, ref Vector3 value)
    {
        float[] parts = ParseString<float>(text, separator);
        if (parts == null || parts.Length != 3)
        {
            return false;
        }
        value = new Vector3(parts[0], parts[1], parts[2]);
        return true;
    }

    /// <summary>
    /// Replaces the content of list (made when null) with the values in text. Returns false and
    /// leaves the list unchanged when a part does not convert.
    /// </summary>
    public static bool ParseString<T>(string text, char[] separators, ref List<T> list)
    {
        T[] values = ParseString<T>(text, separators);
        if (values == null)
        {
            return false;
        }
        if (list == null)
        {
            list = new List<T>();
        }
        list.Clear();
        list.AddRange(values);
        return true;
    }

    /// <summary>
    /// Sets array to the values in text. Returns false and leaves the array unchanged when a part
    /// does not convert.
    /// </summary>
    public static bool ParseString<T>(string text, char[] separators, ref T[] array)
    {
        T[] values = ParseString<T>(text, separators);
        if (values == null)
        {
            return false;
        }
        array = values;
        return true;
    }

    private static T Convert<T>(string text)
    {
        Type type = typeof(T);
        if (type == typeof(string))
        {
            return (T)(object)text;
        }
        if (type == typeof(bool))
        {
            string trimmed = text.Trim();
            if (trimmed == "1")
            {
                return (T)(object)true;
            }
            if (trimmed == "0")
            {
                return (T)(object)false;
            }
            return (T)(object)bool.Parse(trimmed);
        }
        return (T)System.Convert.ChangeType(text.Trim(), type, CultureInfo.InvariantCulture);
    }
}
