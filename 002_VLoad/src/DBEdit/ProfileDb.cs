using System.Collections.Generic;
using System.Drawing;
using System.IO;

namespace DBEdit
{
    /// <summary>
    /// The profile database, read from profileDb.vdb in the program folder (XmlSerializer of this
    /// class, through common.BaseConfigFile.Load). Profiles are found by name, and the first entry
    /// with a name wins, so names are unique across all types.
    /// </summary>
    public class ProfileDb
    {
        /// <summary>
        /// The program folder, set before the database is loaded.
        /// </summary>
        public static string startPath = "";

        public List<ProfileType> typeDesc = new List<ProfileType>();

        public List<DbEntry> entryList = new List<DbEntry>();

        /// <summary>
        /// Decodes the stored picture bytes (PNG); null when there are none or they are no image.
        /// The stream stays open, as a Bitmap read from a stream needs it for its lifetime.
        /// </summary>
        internal static Image ToImage(byte[] data)
        {
            try
            {
                return data == null || data.Length == 0 ? null : new Bitmap(new MemoryStream(data));
            }
            catch (System.Exception)
            {
                return null;
            }
        }
    }
}
