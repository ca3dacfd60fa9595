/*
 * Holds a course file header: the app version, course fields from PSBASES, the info blob, and the
 * list of table names with record counts. SaveToFile and LoadFromFile define the binary layout and
 * must keep the same field order and types. Before export, loadInforamation fills the object from
 * the database.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Data.Common;
using System.Reflection;
using System.Text;

namespace MyApplication
{
    class SaveCourseInformation
    {
        public SaveCourseInformation()
        {
        }

        /// <summary>
        /// Version of the running assembly, set by loadInforamation and written first in the
        /// header.
        /// </summary>
        internal int major;
        internal int minor;
        internal int build;

        /// <summary>
        /// Taken from COURSEMARK. It stays "" if no course row is found.
        /// </summary>
        internal string Cipher;

        internal string Name;
        internal int Learngroup;
        internal int Infobackgroundcolor;
        internal int Todaynewexercises;
        internal double Todaydate;
        internal int Learningorder;
        internal int Active;

        /// <summary>
        /// These values are saved in the file, but the import in SaveCourse takes the course name,
        /// permissions and user name from its own parameters.
        /// </summary>
        internal int Permissions;
        internal string UserNameEncoded;

        /// <summary>
        /// Raw bytes of the course's INFO field. SaveToFile needs it to be non-null.
        /// </summary>
        internal byte[] info;

        /// <summary>
        /// One entry per table, in file order. The loader reads exactly Count records for each
        /// entry.
        /// </summary>
        public List<SaveCourseListItem> serializedTables = new List<SaveCourseListItem>();

        internal void SaveToFile(BinaryWriter binaryWriter)
        {
            binaryWriter.Write(major);
            binaryWriter.Write(minor);
            binaryWriter.Write(build);

            // Strings use BinaryWriter's length-prefixed format and must not be null.
            binaryWriter.Write(Cipher);

            binaryWriter.Write(Name);
            binaryWriter.Write(Learngroup);
            binaryWriter.Write(Infobackgroundcolor);
            binaryWriter.Write(Todaynewexercises);
            binaryWriter.Write(Todaydate);
            binaryWriter.Write(Learningorder);
            binaryWriter.Write(Active);

            binaryWriter.Write(Permissions);
            binaryWriter.Write(UserNameEncoded);

            // The blob is written with its length first so LoadFromFile knows how many bytes to
            // read. An empty array writes only 0.
            int lengthInfo = info.Length;
            binaryWriter.Write(lengthInfo);
            binaryWriter.Write(info);
            
            int serializedTablesCount=serializedTables.Count;
            binaryWriter.Write(serializedTablesCount);

            for (int i = 0; i < serializedTablesCount; i++)
            {
                binaryWriter.Write(serializedTables[i].Name);
                binaryWriter.Write(serializedTables[i].Count);
            }


        }

        /// <summary>
        /// Reads the fields in exactly the order SaveToFile wrote them, so a change to one method
        /// needs the same change in the other. On a truncated file, the fixed-size reads throw
        /// EndOfStreamException.
        /// </summary>
        internal void LoadFromFile(BinaryReader binaryReader)
        {
            major=binaryReader.ReadInt32();
            minor=binaryReader.ReadInt32();
            build=binaryReader.ReadInt32();

            Cipher = binaryReader.ReadString();

            Name=binaryReader.ReadString();
            Learngroup=binaryReader.ReadInt32();
            Infobackgroundcolor=binaryReader.ReadInt32();
            Todaynewexercises=binaryReader.ReadInt32();
            Todaydate=binaryReader.ReadDouble();
            Learningorder=binaryReader.ReadInt32();
            Active=binaryReader.ReadInt32();

            Permissions = binaryReader.ReadInt32();
            UserNameEncoded = binaryReader.ReadString();

            int lengthInfo = binaryReader.ReadInt32();
            info = binaryReader.ReadBytes(lengthInfo);

            int serializedTablesCount = binaryReader.ReadInt32();

            // Clearing stops a reused object from adding to an earlier list.
            serializedTables.Clear();
            for (int i = 0; i < serializedTablesCount; i++)
            {
                serializedTables.Add(new SaveCourseListItem(binaryReader.ReadString(), binaryReader.ReadInt32()));
            }

        }


        /// <summary>
        /// Fills the header for export from the running assembly's version and the PSBASES row
        /// whose ID is courseId. If no row is found, only the version, the empty Cipher and info
        /// are set. The string fields are then left null, which makes SaveToFile throw.
        /// </summary>
        internal void loadInforamation(int courseId)
        {

            major = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Major;
            minor = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Minor;
            build = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Build;

            Cipher = "";


            string strSQL = "SELECT NAME,LEARNGROUP,INFOBACKGROUNDCOLOR,TODAYNEWEXERCISES,TODAYDATE,LEARNINGORDER,ACTIVE,"
                + "  PERMISSIONS,"
                + "  USERNAME"
                + " ,  COURSEMARK "
                + "  FROM PSBASES WHERE ID='" + courseId + "'";
            DbDataReader dataReader = MemoBase.GetDataReader(strSQL);

            if (dataReader.Read())
            {
                Name = dataReader.GetString(dataReader.GetOrdinal("NAME"));
                Learngroup = dataReader.GetInt32( dataReader.GetOrdinal("LEARNGROUP"));
                Infobackgroundcolor = dataReader.GetInt32(dataReader.GetOrdinal("INFOBACKGROUNDCOLOR"));
                Todaynewexercises = dataReader.GetInt32(dataReader.GetOrdinal("TODAYNEWEXERCISES"));
                Todaydate = dataReader.GetDouble(dataReader.GetOrdinal("TODAYDATE"));
                Learningorder = dataReader.GetInt32(dataReader.GetOrdinal("LEARNINGORDER"));
                Active = dataReader.GetInt32(dataReader.GetOrdinal("ACTIVE"));

                Permissions = dataReader.GetInt32(dataReader.GetOrdinal("PERMISSIONS"));
                UserNameEncoded = dataReader.GetString(dataReader.GetOrdinal("USERNAME"));

                Cipher = dataReader.GetString(dataReader.GetOrdinal("COURSEMARK"));

            }

            info = MemoBase.LoadPicture("PSBASES", courseId, "INFO");

        }

    }
}
