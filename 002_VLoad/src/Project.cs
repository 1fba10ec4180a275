/*
 * Holds one project's input (client and contractor details, section and material choices, exposure
 * selections, and lists of AlwaysLoad and VariableLoad entries) and stores it to and from XML
 * files. XmlSerializer writes and reads every public field of Project, AlwaysLoad and
 * VariableLoad, which is why each class keeps a parameterless constructor and marks its wrapper
 * properties XmlIgnore. The copy constructors give a deep copy of the lists, so edits to a copy do
 * not reach the original's load entries. Save stamps the current Global.fileVersion into the
 * project before writing, and Load returns a newly created object through its ref parameter.
 */
using VLoad.Properties;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Xml.Serialization;

namespace VLoad
{
    #region ##################################################### Project #####################################################
    public class Project
    {
        public string projectName = "";
        public string projectNr = "";
        public string client = "";
        public string clientAddress = "";
        public string clientPhone = "";
        public string clientFax = "";
        public string clientEmail = "";
        public string contractor = "";
        public string contractorAddress = "";
        public string contractorPhone = "";
        public string contractorFax = "";
        public string contractorEmail = "";
        public int profileType = 0;
        public int profileForm = 0;
        public string profileName = "";
        public bool fixing = false;
        public double b = 100;
        public double h = 75;
        public double Le = 5;
        public int concrete = 2;
        public double cnom = 35;
        public List<int> expClass = new List<int>();
        public List<AlwaysLoad> alwaysVert = new List<AlwaysLoad>();
        public List<AlwaysLoad> alwaysHor = new List<AlwaysLoad>();
        public List<VariableLoad> variableVert = new List<VariableLoad>();
        public List<VariableLoad> variableHor = new List<VariableLoad>();
		
		/// <summary>
		/// All the pos fields start at -1 and are copied and serialized like the other fields.
		/// </summary>
		public int pos1d = -1;
		public int pos2d = -1;
        public int pos2n = -1;
		public int pos3d = -1;
		public int pos4d = -1;
		public int pos5d = -1;
		public int pos1s = -1;
		public int pos3n = -1;
        public bool noPos2 = false;
        public int nominalReinforcementCalcType;

        /// <summary>
        /// Save overwrites this with Global.fileVersion; after Load it holds the value read from
        /// the file, which Load does not check.
        /// </summary>
        public int fileVersion = 0;

        /// <summary>
        /// Needed by XmlSerializer to create the object before filling its fields.
        /// </summary>
        public Project()
        {
        }

        /// <summary>
        /// Every field is copied, so a field added to Project must also be added here. Numbers are
        /// copied as values and strings share the same immutable instances; expClass gets a new
        /// list of the same ints, and each load list gets new AlwaysLoad or VariableLoad objects
        /// built by their own copy constructors.
        /// </summary>
        public Project(Project orig)
        {
            projectName = orig.projectName;
            projectNr = orig.projectNr;
            client = orig.client;
            clientAddress = orig.clientAddress;
            clientEmail = orig.clientEmail;
            clientFax = orig.clientFax;
            clientPhone = orig.clientPhone;
            contractor = orig.contractor;
            contractorAddress = orig.contractorAddress;
            contractorEmail = orig.contractorEmail;
            contractorFax = orig.contractorFax;
            contractorPhone = orig.contractorPhone;
            profileType = orig.profileType;
            profileForm = orig.profileForm;
            profileName = orig.profileName;
            fixing = orig.fixing;
            b = orig.b;
            h = orig.h;
            Le = orig.Le;
            concrete = orig.concrete;
            cnom = orig.cnom;
            foreach (int i in orig.expClass)
            {
                expClass.Add(i);
            }
            foreach (AlwaysLoad al in orig.alwaysHor)
            {
                alwaysHor.Add(new AlwaysLoad(al));
            }
            foreach (AlwaysLoad al in orig.alwaysVert)
            {
                alwaysVert.Add(new AlwaysLoad(al));
            }
            foreach (VariableLoad vl in orig.variableHor)
            {
                variableHor.Add(new VariableLoad(vl));
            }
            foreach (VariableLoad vl in orig.variableVert)
            {
                variableVert.Add(new VariableLoad(vl));
            }

            pos1d = orig.pos1d;
            pos2d = orig.pos2d;
            pos3d = orig.pos3d;
            pos4d = orig.pos4d;
            pos5d = orig.pos5d;
            pos1s = orig.pos1s;
            pos2n = orig.pos2n;
            pos3n = orig.pos3n;
            noPos2 = orig.noPos2;
            nominalReinforcementCalcType = orig.nominalReinforcementCalcType;

            fileVersion = orig.fileVersion;
        }

        /// <summary>
        /// Changes the passed project's fileVersion as a side effect. FileMode.Create truncates any
        /// existing file, so if serialization fails part-way the file is left partly written and
        /// the method returns false.
        /// </summary>
        public static bool Save(string filename, Project project)
        {
            FileStream fs = null;
            try
            {
                project.fileVersion = Global.fileVersion;

                fs = new FileStream(filename, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                XmlSerializer XmlS = new XmlSerializer(typeof(Project));
                XmlS.Serialize(fs, project);
                fs.Close();
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
            finally
            {
                // This also runs after the Close in the try; closing a FileStream a second time
                // has no effect, and when an exception occurs this is the only close.
                if (fs != null)
                    fs.Close();
            }
        }

        /// <summary>
        /// Returns false when the file is missing or anything throws while reading; in both cases
        /// project keeps the reference it had, because the assignment only happens after
        /// Deserialize succeeds.
        /// </summary>
        public static bool Load(string filename, ref Project project)
        {
            FileStream fs = null;
            try
            {
                if (!File.Exists(filename))
                {
                    return false;
                }

                fs = new FileStream(filename, FileMode.Open, FileAccess.Read);
                XmlSerializer XmlS = new XmlSerializer(typeof(Project));
                project = (Project)XmlS.Deserialize(fs);
                fs.Close();
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
            finally
            {
                if (fs != null)
                    fs.Close();
            }
        }
    }

    #region ####################################################### AlwaysLoad ####################################################
    /// <summary>
    /// Serialized through its three public fields; the Desc, G and E properties read and write
    /// those same fields.
    /// </summary>
    public class AlwaysLoad
    {
        public double g = 0;
        public double e = 0;
        public string desc = "";

        public AlwaysLoad()
        {
        }

        /// <summary>
        /// A field-by-field copy, used by Project's copy constructor for each entry of alwaysHor
        /// and alwaysVert.
        /// </summary>
        public AlwaysLoad(AlwaysLoad orig)
        {
            desc = orig.desc;
            g = orig.g;
            e = orig.e;
        }

        #region ################# Properties ####################
        /// <summary>
        /// XmlIgnore keeps the property out of the XML, so the value is written once under the
        /// field name desc and not again as Desc.
        /// </summary>
        [XmlIgnore]
        public string Desc
        {
            get
            {
                return desc;
            }
            set
            {
                desc = value;
            }
        }
        [XmlIgnore]
        public double G
        {
            get
            {
                return g;
            }
            set
            {
                g = value;
            }
        }
        [XmlIgnore]
        public double E
        {
            get
            {
                return e;
            }
            set
            {
                e = value;
            }
        }
        #endregion
    }
    #endregion

    #region ################################################### VariableLoad #######################################################
    /// <summary>
    /// Serialized through its eight public fields; every property below wraps one of them and is
    /// XmlIgnore for the same reason as in AlwaysLoad.
    /// </summary>
    public class VariableLoad
    {
        public string desc = "";
        public double q = 0;
        public double qNr = 0;
        public double e = 0;
        public int loadType = 0;
        public double psi0 = 0;
        public double psi1 = 0;
        public double psi2 = 0;

        public VariableLoad()
        {
        }

        /// <summary>
        /// Copies all eight fields, so a new field must be added here too for Project's copy
        /// constructor to carry it.
        /// </summary>
        public VariableLoad(VariableLoad orig)
        {
            desc = orig.desc;
            q = orig.q;
            qNr = orig.qNr;
            e = orig.e;
            loadType = orig.loadType;
            psi0 = orig.psi0;
            psi1 = orig.psi1;
            psi2 = orig.psi2;
        }

        #region ############## Properties ############################
        [XmlIgnore]
        public string Desc
        {
            get
            {
                return desc;
            }
            set
            {
                desc = value;
            }
        }
        [XmlIgnore]
        public double Q
        {
            get
            {
                return q;
            }
            set
            {
                q = value;
            }
        }
        [XmlIgnore]
        public double QNr
        {
            get
            {
                return qNr;
            }
            set
            {
                qNr = value;
            }
        }
        [XmlIgnore]
        public double E
        {
            get
            {
                return e;
            }
            set
            {
                e = value;
            }
        }
        [XmlIgnore]
        public int LoadType
        {
            get
            {
                return loadType;
            }
            set
            {
                loadType = value;
            }
        }
        [XmlIgnore]
        public double Psi0
        {
            get
            {
                return psi0;
            }
            set
            {
                psi0 = value;
            }
        }
        [XmlIgnore]
        public double Psi1
        {
            get
            {
                return psi1;
            }
            set
            {
                psi1 = value;
            }
        }
        [XmlIgnore]
        public double Psi2
        {
            get
            {
                return psi2;
            }
            set
            {
                psi2 = value;
            }
        }
        #endregion
    }
    #endregion

}
#endregion
