using System.Drawing;
using System.Xml.Serialization;

namespace DBEdit
{
    /// <summary>
    /// A profile type: its name in the type list and the picture shown for profiles without one
    /// of their own. DbEntry.profileType is the index of its type in ProfileDb.typeDesc.
    /// </summary>
    public class ProfileType
    {
        public string desc = "";

        /// <summary>
        /// PNG bytes of the picture (Base64 in the file); may be left out.
        /// </summary>
        public byte[] picture;

        private Image decoded;

        [XmlIgnore]
        public Image image => decoded ?? (decoded = ProfileDb.ToImage(picture));
    }
}
