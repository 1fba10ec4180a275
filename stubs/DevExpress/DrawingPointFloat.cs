// Stand-in for DevExpress (namespace DevExpress.Utils: PointFloat, the location of a report control), written from this project's callers; not DevExpress itself.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;

namespace DevExpress.Utils
{
    /// <summary>A point in report units; the type of XRControl.LocationFloat.</summary>
    [TypeConverter(typeof(PointFloatConverter))]
    public struct PointFloat
    {
        public PointFloat(float x, float y)
        {
            X = x;
            Y = y;
        }

        public float X { get; set; }
        public float Y { get; set; }

        public static implicit operator PointF(PointFloat p) => new PointF(p.X, p.Y);

        public static implicit operator PointFloat(PointF p) => new PointFloat(p.X, p.Y);

        public override string ToString() => X.ToString(CultureInfo.InvariantCulture) + ", " + Y.ToString(CultureInfo.InvariantCulture);
    }

    /// <summary>Resource form "0, 41".</summary>
    public class PointFloatConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            if (value is string s)
            {
                string[] p = s.Split(',');
                return new PointFloat(float.Parse(p[0].Trim(), CultureInfo.InvariantCulture), float.Parse(p[1].Trim(), CultureInfo.InvariantCulture));
            }
            return base.ConvertFrom(context, culture, value);
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string) && value is PointFloat p) return p.ToString();
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
