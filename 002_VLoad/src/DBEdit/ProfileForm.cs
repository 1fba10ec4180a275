using System.Collections.Generic;
using System.Drawing;

namespace DBEdit
{
    /// <summary>
    /// The outline of a profile in the plan view, as a polyline through pointList, in mm: x runs
    /// along the wall from 0 to the system width B, y across the wall from 0 to the profile
    /// height h. An empty list means that there is no outline for the profile.
    /// </summary>
    public class ProfileForm
    {
        public List<PointF> pointList = new List<PointF>();
    }
}
