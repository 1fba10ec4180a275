// Stand-in for DevExpress (namespace DevExpress.Drawing), written from this project's callers; not DevExpress itself.
using System.ComponentModel;
using System.Drawing;
using System.Globalization;

namespace DevExpress.Drawing
{
    /// <summary>A report font: family, size in points and style. Converts to and from a GDI+ font.</summary>
    [TypeConverter(typeof(DXFontConverter))]
    public sealed class DXFont
    {
        public DXFont(string name, float size) : this(name, size, FontStyle.Regular) { }

        public DXFont(string name, float size, FontStyle style)
        {
            Name = name;
            Size = size;
            Style = style;
        }

        public string Name { get; }
        public float Size { get; }
        public FontStyle Style { get; }

        public static implicit operator DXFont(Font font)
        {
            return font == null ? null : new DXFont(font.Name, font.SizeInPoints, font.Style);
        }

        public static explicit operator Font(DXFont font)
        {
            return font == null ? null : new Font(font.Name, font.Size, font.Style, GraphicsUnit.Point);
        }
    }

    /// <summary>Resource form "Arial, 9.75pt, style=Bold", read as a GDI+ font.</summary>
    public class DXFontConverter : TypeConverter
    {
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            if (value is string s)
                using (Font font = (Font)new FontConverter().ConvertFromInvariantString(s))
                    return (DXFont)font;
            return base.ConvertFrom(context, culture, value);
        }
    }

    /// <summary>Page margins in report units (left, right, top, bottom).</summary>
    [TypeConverter(typeof(DXMarginsConverter))]
    public class DXMargins
    {
        public DXMargins(float left, float right, float top, float bottom)
        {
            Left = left;
            Right = right;
            Top = top;
            Bottom = bottom;
        }

        public float Left { get; }
        public float Right { get; }
        public float Top { get; }
        public float Bottom { get; }
    }

    /// <summary>Resource form "150, 150, 50, 50".</summary>
    public class DXMarginsConverter : TypeConverter
    {
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            if (value is string s)
            {
                float[] v = Floats.Parse(s);
                return new DXMargins(v[0], v[1], v[2], v[3]);
            }
            return base.ConvertFrom(context, culture, value);
        }
    }

    /// <summary>Reads the comma-separated numbers of a resource value.</summary>
    internal static class Floats
    {
        public static float[] Parse(string s)
        {
            string[] parts = s.Split(',');
            float[] v = new float[parts.Length];
            for (int i = 0; i < parts.Length; i++)
                v[i] = float.Parse(parts[i].Trim(), CultureInfo.InvariantCulture);
            return v;
        }
    }
}
