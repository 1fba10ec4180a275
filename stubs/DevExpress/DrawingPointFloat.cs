// Stand-in for DevExpress (namespace DevExpress.Utils: PointFloat, the location of a report control), written from this project's callers; not DevExpress itself.
using System.ComponentModel;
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

        public float X { get; }
        public float Y { get; }
    }

    /// <summary>Resource form "0, 41".</summary>
    public class PointFloatConverter : TypeConverter
    {
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            if (value is string s)
            {
                float[] v = DevExpress.Drawing.Floats.Parse(s);
                return new PointFloat(v[0], v[1]);
            }
            return base.ConvertFrom(context, culture, value);
        }
    }
}
