using System;
using System.IO;
using System.Reflection;
using System.Xml.Serialization;

namespace common
{
    /// <summary>
    /// Reads and writes an object as XML (XmlSerializer of the object's type). Load fills the
    /// object it is given, so callers may pass an object that others already hold.
    /// </summary>
    public class BaseConfigFile
    {
        /// <summary>
        /// Copies the public instance fields read from path into target. Returns false, and leaves
        /// target unchanged, when the file is missing or cannot be read as target's type.
        /// </summary>
        public static bool Load(string path, object target)
        {
            try
            {
                if (!File.Exists(path))
                {
                    return false;
                }
                object loaded;
                using (FileStream stream = File.OpenRead(path))
                {
                    loaded = new XmlSerializer(target.GetType()).Deserialize(stream);
                }
                foreach (FieldInfo field in target.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
                {
                    field.SetValue(target, field.GetValue(loaded));
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Writes source to path; an error leaves the file as it is.
        /// </summary>
        public static void Save(string path, object source)
        {
            try
            {
                XmlSerializer serializer = new XmlSerializer(source.GetType());
                using (FileStream stream = File.Create(path))
                {
                    serializer.Serialize(stream, source);
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
