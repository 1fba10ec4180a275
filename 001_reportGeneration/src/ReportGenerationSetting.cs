/*
 * Defines a serializable tree of report settings holding options and child settings, plus a copy
 * constructor that produces a parentless copy whose short description is its full path from the
 * root.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace reportGeneration
{
    public class RepGenOption
    {
        public string description = "";
        public string value = "";

        public string typ = "";

        public RepGenOption() { }

        /// <summary>
        /// Copies the three string fields one by one.
        /// </summary>
        public RepGenOption(RepGenOption rgo)
        {
            this.description = rgo.description;
            this.typ = rgo.typ;
            this.value = rgo.value;
        }
    }

    [XmlInclude(typeof(RepGenOption))]
    public class ReportGenerationSetting
    {
        public ReportGenerationSetting parent;
        public bool addAllChildren;
        public bool useRootForVerifyEdit;
        public string shortDescription = "";
        public string longDescription = "";
        public string id = "";
        public List<ReportGenerationSetting> settings;
        public List<RepGenOption> options;
        public bool allowDelete;
        public bool allowMove;

        public ReportGenerationSetting()
        {
            settings = new List<ReportGenerationSetting>();
            options = new List<RepGenOption>();
            allowDelete = true;
            allowMove = true;
        }

        /// <summary>
        /// The copy has no parent and no child settings; settings stays the empty list from this().
        /// </summary>
        public ReportGenerationSetting(ReportGenerationSetting rgs) : this()
        {
            this.addAllChildren = rgs.addAllChildren;
            this.useRootForVerifyEdit = rgs.useRootForVerifyEdit;
            this.allowDelete = rgs.allowDelete;
            this.allowMove = rgs.allowMove;
            this.id = rgs.id;
            this.longDescription = rgs.longDescription;
            string desc = rgs.shortDescription;
            // Walks up to the root, prefixing each ancestor's shortDescription and a backslash:
            // root "Reports", child "Daily" gives "Reports\Daily".
            while (rgs.parent != null)
            {
                rgs = rgs.parent;
                desc = rgs.shortDescription + "\\" + desc;
            }
            // After the loop rgs is the topmost ancestor, so the options copied here are the
            // root's, each duplicated through the RepGenOption copy constructor.
            foreach (RepGenOption rgo in rgs.options)
            {
                this.options.Add(new RepGenOption(rgo));
            }
            this.shortDescription = desc;
        }

        public override string ToString()
        {
            return this.shortDescription;
        }
    }
}
