using System.Drawing;
using System.Xml.Serialization;

namespace DBEdit
{
    /// <summary>
    /// One profile of the database. Values per metre of wall. Several values are read under two
    /// names, with and without a leading underscore; the file stores the underscore field, and
    /// the other name reads the same value.
    /// </summary>
    public class DbEntry
    {
        /// <summary>
        /// Unique across the whole database.
        /// </summary>
        public string profileName = "";

        /// <summary>
        /// Index into ProfileDb.typeDesc.
        /// </summary>
        public int profileType;

        /// <summary>
        /// System width (mm).
        /// </summary>
        public double _B;

        /// <summary>
        /// Profile height (mm).
        /// </summary>
        public double _h;

        /// <summary>
        /// Section area (cm²/m) and section modulus (cm³/m).
        /// </summary>
        public double A;
        public double W;

        /// <summary>
        /// Flange and web thickness (mm), shown only.
        /// </summary>
        public double t_F;
        public double t_W;

        public double partLength;

        /// <summary>
        /// Range of stirrup counts across the system width: 1 ≤ minBueg ≤ maxBueg.
        /// </summary>
        public int minBueg;
        public int maxBueg;

        /// <summary>
        /// Design resistances: axial force (kN/m), moments of the concrete and the steel part
        /// (kNm/m).
        /// </summary>
        public double _F_Rdm;
        public double _M_RdK;
        public double _M_RdS;

        /// <summary>
        /// Reinforcement coefficients for the longitudinal and the transverse reinforcement.
        /// </summary>
        public double _k_LF;
        public double _k_QF;
        public double _k_QM;

        public ProfileForm _profileForm = new ProfileForm();

        /// <summary>
        /// PNG bytes of the profile's own picture (Base64 in the file); may be left out, then the
        /// type's picture is shown.
        /// </summary>
        public byte[] picture;

        private Image decoded;

        public double B => _B;
        public double h => _h;
        public double F_Rdm => _F_Rdm;
        public double M_RdK => _M_RdK;
        public double M_RdS => _M_RdS;
        public double k_LF => _k_LF;
        public double k_QF => _k_QF;
        public double k_QM => _k_QM;

        [XmlIgnore]
        public Image Image => decoded ?? (decoded = ProfileDb.ToImage(picture));
    }
}
