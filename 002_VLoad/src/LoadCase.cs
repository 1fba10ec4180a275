namespace VLoad
{
    /// <summary>
    /// One load combination: axial force F, horizontal force H and moment M per metre of wall.
    /// The operators return new objects and leave their operands unchanged, because the evidence
    /// scales the same self-weight case again in every pass.
    /// </summary>
    public class LoadCase
    {
        public string desc = "";
        public double F;
        public double H;
        public double M;
        /// <summary>
        /// Set on combinations that the report's load case tables leave out.
        /// </summary>
        public bool ignore;

        public LoadCase()
        {
        }

        public LoadCase(string desc, double F, double H, double M)
        {
            this.desc = desc;
            this.F = F;
            this.H = H;
            this.M = M;
        }

        public LoadCase(LoadCase orig) : this(orig.desc, orig.F, orig.H, orig.M)
        {
            ignore = orig.ignore;
        }

        /// <summary>
        /// Adds the forces and the moment. The left description is kept; the evidence overwrites
        /// it after each sum.
        /// </summary>
        public static LoadCase operator +(LoadCase a, LoadCase b)
        {
            return new LoadCase(a.desc, a.F + b.F, a.H + b.H, a.M + b.M) { ignore = a.ignore || b.ignore };
        }

        public static LoadCase operator *(double k, LoadCase a)
        {
            return new LoadCase(a.desc, k * a.F, k * a.H, k * a.M) { ignore = a.ignore };
        }
    }
}
