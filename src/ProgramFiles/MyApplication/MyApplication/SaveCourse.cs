/*
 * Exports one course to a binary file, and imports such a file as a new course owned by the
 * logged-in user. On export, a shared SaveCourseInformation header is filled with a row count per
 * table and written first. The records of each table then follow through TransformClass, in the
 * same order as the header. On import, the header is read back and its counts decide how many
 * records go into each staging table. The staged IDs are then moved above the current maxima, the
 * references are repointed, media the user already has are merged, and everything is copied into
 * the real tables. The static fields carry state from LoadCourseFromFile into the later import
 * steps, so calls must not overlap.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Data.Common;



namespace MyApplication
{
    static class SaveCourse
    {
       /// <summary>
       /// Element-detail tables, each tied to a PSELEMENTS row through OWNERID. Export counting,
       /// export writing, import renumbering and the final copy all walk this array in the same
       /// order, and isCourseTableName accepts these names from a file. A table added here
       /// therefore takes part in every step.
       /// </summary>
       static string[] tableList =
       {
                "PSCHECKBOXGROUPELEMENTS", "PSCHECKBOXGROUPELEMENTITEMS",
                "PSDRAGANDDROPELEMENTS", "PSDRAGANDDROPELEMENTITEMS",
                "PSDROPLISTELEMENTS", "PSDROPLISTELEMENTITEMS",
                "PSNOTEELEMENTS",
                "PSINFOELEMENTS",
                "PSIMAGEELEMENTS",
                "PSTEXTELEMENTS", "PSTEXTELEMENTITEMS",
                "PSLABELELEMENTS",
                "PSPLAYELEMENTS",
                "PSRADIOGROUPELEMENTS", "PSRADIOGROUPELEMENTITEMS",
                "PSUNDERLINEELEMENTS", "PSUNDERLINEELEMENTITEMS"
       };

       /// <summary>
       /// Header shared between the public entry points and the private import steps.
       /// SaveCourseToFile stores the caller's object here, and LoadCourseFromFile replaces it with
       /// the one read from the file.
       /// </summary>
       static SaveCourseInformation saveCourseInformation;

       /// <summary>
       /// Import-only values set by LoadCourseFromFile and written into the new PSBASES row. The
       /// permissions and user name stored in the file header are not used for that row.
       /// </summary>
       static int permissions;
       static string userNameEncoded;

       /// <summary>
       /// Precondition: courseInformation already holds the course fields and a non-null info
       /// array, because SaveToFile writes info.Length and BinaryWriter.Write(string) rejects null
       /// strings. All counts are gathered before the file is opened, because the header is written
       /// ahead of any record and the loader relies on it to split the stream.
       /// </summary>
       public static void SaveCourseToFile(int courseId, string filePath, SaveCourseInformation courseInformation)
       {
           
           saveCourseInformation = courseInformation;

           string strSQL = "";
           
           // Clearing makes the header describe only this export. The counts below give 24
           // entries: 7 fixed tables, then the 17 tables of tableList.
           saveCourseInformation.serializedTables.Clear();

           // Each count uses the same filter as the matching SELECT in the writing phase. A count
           // that differs from the number of rows actually written would make the loader read
           // records under the wrong table. Rows with ID 0 are left out, and the import also
           // shifts only positive references.
           strSQL = "SELECT COUNT (DISTINCT IMAGEID) FROM PSIMAGEELEMENTS WHERE IMAGEID<>0 AND OWNERID IN (SELECT ID FROM PSELEMENTS WHERE OWNERID IN (SELECT ID FROM PSEXERCISES WHERE BASEID='"+courseId+"'))";
           saveCourseInformation.serializedTables.Add(new SaveCourseListItem("PSIMAGES", MemoBase.ExecuteNonQueryAndGetInt(strSQL)));

           strSQL = "SELECT COUNT (DISTINCT NOTEID) FROM PSINFOELEMENTS WHERE NOTEID<>0 AND OWNERID IN (SELECT ID FROM PSELEMENTS WHERE OWNERID IN (SELECT ID FROM PSEXERCISES WHERE BASEID='" + courseId + "'))";
           saveCourseInformation.serializedTables.Add(new SaveCourseListItem("PSNOTES", MemoBase.ExecuteNonQueryAndGetInt(strSQL)));

           strSQL = "SELECT COUNT (DISTINCT SOUNDID) FROM PSPLAYELEMENTS WHERE SOUNDID<>0 AND OWNERID IN (SELECT ID FROM PSELEMENTS WHERE OWNERID IN (SELECT ID FROM PSEXERCISES WHERE BASEID='" + courseId + "'))";
           saveCourseInformation.serializedTables.Add(new SaveCourseListItem("PSSOUNDS", MemoBase.ExecuteNonQueryAndGetInt(strSQL)));

           strSQL = "SELECT COUNT (DISTINCT KEYBOARDID) FROM PSTEXTELEMENTS WHERE KEYBOARDID<>0 AND OWNERID IN (SELECT ID FROM PSELEMENTS WHERE OWNERID IN (SELECT ID FROM PSEXERCISES WHERE BASEID='" + courseId + "'))";
           saveCourseInformation.serializedTables.Add(new SaveCourseListItem("PSVIRTUALKEYBOARDS", MemoBase.ExecuteNonQueryAndGetInt(strSQL)));

           // Keys are counted through the keyboards that the course's text elements use, the same
           // way the PSVIRTUALKEYS records are selected later.
           strSQL = "SELECT COUNT (ID) FROM PSVIRTUALKEYS WHERE VIRTUALKEYBOARDID IN (SELECT DISTINCT KEYBOARDID FROM PSTEXTELEMENTS WHERE OWNERID IN (SELECT ID FROM PSELEMENTS WHERE OWNERID IN (SELECT ID FROM PSEXERCISES WHERE BASEID='" + courseId + "')))";
           saveCourseInformation.serializedTables.Add(new SaveCourseListItem("PSVIRTUALKEYS", MemoBase.ExecuteNonQueryAndGetInt(strSQL)));

           strSQL = "SELECT COUNT (ID) FROM PSELEMENTS WHERE OWNERID IN (SELECT ID FROM PSEXERCISES WHERE BASEID='" + courseId + "')";
           saveCourseInformation.serializedTables.Add(new SaveCourseListItem("PSELEMENTS",MemoBase.ExecuteNonQueryAndGetInt(strSQL)));

           strSQL = "SELECT COUNT (ID) FROM PSEXERCISES WHERE BASEID='" + courseId + "'";
           saveCourseInformation.serializedTables.Add(new SaveCourseListItem("PSEXERCISES",MemoBase.ExecuteNonQueryAndGetInt(strSQL)));

           for (int i = 0; i < tableList.Length; i++)
           {
               strSQL = "SELECT COUNT(ID) FROM "+tableList[i]+" WHERE OWNERID IN (SELECT ID FROM PSELEMENTS WHERE OWNERID IN (SELECT ID FROM PSEXERCISES WHERE BASEID='" + courseId + "'))";
               saveCourseInformation.serializedTables.Add(new SaveCourseListItem(tableList[i],MemoBase.ExecuteNonQueryAndGetInt(strSQL)));
           }

           DbDataReader dataReader = null;
           int id = 0;


          // File.Create overwrites an existing file. The record order below must mirror the header
          // order: images, notes, sounds, keyboards, keys, elements, exercises, then tableList.
          using (Stream stream = File.Create(filePath))
           {
               BinaryWriter binaryWriter = new BinaryWriter(stream);
               saveCourseInformation.SaveToFile(binaryWriter);

               strSQL = "SELECT DISTINCT IMAGEID FROM PSIMAGEELEMENTS WHERE IMAGEID<>0 AND OWNERID IN (SELECT ID FROM PSELEMENTS WHERE OWNERID IN (SELECT ID FROM PSEXERCISES WHERE BASEID='" + courseId + "'))";
               dataReader = MemoBase.GetDataReader(strSQL);
               while (dataReader.Read())
               {
                   id = dataReader.GetInt32(dataReader.GetOrdinal("IMAGEID"));
                   TransformClass.saveRecordToStream(id, "PSIMAGES", binaryWriter);
               }

               // DoEvents lets the UI handle pending messages between batches, because the whole
               // export runs on the calling thread.
               Application.DoEvents();

               strSQL = "SELECT DISTINCT NOTEID FROM PSINFOELEMENTS WHERE NOTEID<>0 AND OWNERID IN (SELECT ID FROM PSELEMENTS WHERE OWNERID IN (SELECT ID FROM PSEXERCISES WHERE BASEID='" + courseId + "'))";
               dataReader = MemoBase.GetDataReader(strSQL);
               while (dataReader.Read())
               {
                   id = dataReader.GetInt32(dataReader.GetOrdinal("NOTEID"));
                   TransformClass.saveRecordToStream(id, "PSNOTES", binaryWriter);
               }

               Application.DoEvents();

               strSQL = "SELECT  DISTINCT SOUNDID FROM PSPLAYELEMENTS WHERE SOUNDID<>0 AND OWNERID IN (SELECT ID FROM PSELEMENTS WHERE OWNERID IN (SELECT ID FROM PSEXERCISES WHERE BASEID='" + courseId + "'))";
               dataReader = MemoBase.GetDataReader(strSQL);
               while (dataReader.Read())
               {
                   id = dataReader.GetInt32(dataReader.GetOrdinal("SOUNDID"));
                   TransformClass.saveRecordToStream(id, "PSSOUNDS", binaryWriter);
               }

               Application.DoEvents();

               strSQL = "SELECT DISTINCT KEYBOARDID FROM PSTEXTELEMENTS  WHERE KEYBOARDID<>0 AND OWNERID IN (SELECT ID FROM PSELEMENTS WHERE OWNERID IN (SELECT ID FROM PSEXERCISES WHERE BASEID='" + courseId + "'))";
               dataReader = MemoBase.GetDataReader(strSQL);
               while (dataReader.Read())
               {
                   id = dataReader.GetInt32(dataReader.GetOrdinal("KEYBOARDID"));
                   TransformClass.saveRecordToStream(id, "PSVIRTUALKEYBOARDS", binaryWriter);
               }

               Application.DoEvents();

               strSQL = "SELECT DISTINCT ID FROM PSVIRTUALKEYS WHERE VIRTUALKEYBOARDID IN (SELECT DISTINCT KEYBOARDID FROM PSTEXTELEMENTS WHERE OWNERID IN (SELECT ID FROM PSELEMENTS WHERE OWNERID IN (SELECT ID FROM PSEXERCISES WHERE BASEID='" + courseId + "')))";
               dataReader = MemoBase.GetDataReader(strSQL);
               while (dataReader.Read())
               {
                   id = dataReader.GetInt32(dataReader.GetOrdinal("ID"));
                   TransformClass.saveRecordToStream(id, "PSVIRTUALKEYS", binaryWriter);
               }

               Application.DoEvents();

               strSQL = "SELECT ID FROM PSELEMENTS WHERE OWNERID IN (SELECT ID FROM PSEXERCISES WHERE BASEID='" + courseId + "')";
               dataReader = MemoBase.GetDataReader(strSQL);
               while (dataReader.Read())
               {
                   id = dataReader.GetInt32(dataReader.GetOrdinal("ID"));
                   TransformClass.saveRecordToStream(id, "PSELEMENTS", binaryWriter);
               }

               Application.DoEvents();

               strSQL = "SELECT ID FROM PSEXERCISES WHERE BASEID='" + courseId + "'";
               dataReader = MemoBase.GetDataReader(strSQL);
               while (dataReader.Read())
               {
                   id = dataReader.GetInt32(dataReader.GetOrdinal("ID"));
                   // TransformClass.encodeElements chooses which writer handles the exercise.
                   // Either way one record per exercise is written, which matches the PSEXERCISES
                   // count.
                   if (TransformClass.encodeElements)
                   {
                       TransformClass.saveExerciseRecordToStreamWithoutLearningParams(id, binaryWriter);
                   }
                   else
                   {
                       TransformClass.saveRecordToStream(id, "PSEXERCISES", binaryWriter);
                   }
               }


               // Writes the element-detail records table by table, in the same order used for
               // their header counts.
               for (int i = 0; i < tableList.Length; i++)
               {
                   strSQL = "SELECT ID FROM " + tableList[i] + " WHERE OWNERID IN (SELECT ID FROM PSELEMENTS WHERE OWNERID IN (SELECT ID FROM PSEXERCISES WHERE BASEID='" + courseId + "'))";
                   saveCourseInformation.serializedTables.Add(new SaveCourseListItem(tableList[i], MemoBase.ExecuteNonQueryAndGetInt(strSQL)));
                   dataReader = MemoBase.GetDataReader(strSQL);
                   Application.DoEvents();
                   while (dataReader.Read())
                   {
                       id = dataReader.GetInt32(dataReader.GetOrdinal("ID"));
                       TransformClass.saveRecordToStream(id, tableList[i], binaryWriter);
                   }
               }
           }

       }


       /// <summary>
       /// Imports a file made by SaveCourseToFile as a new course named newCourseName. The file is
       /// closed before the staged rows are moved. A read error or an unknown table name throws
       /// before transfromFromTemporaryTables runs, so no PSBASES row is created in that case.
       /// </summary>
       public static void LoadCourseFromFile(string filePath, string newCourseName, int _permissions, string _userNameEncoded)
       {

           // Kept in static fields because transfromFromTemporaryTables writes them into the new
           // PSBASES row.
           permissions = _permissions;
           userNameEncoded = _userNameEncoded;


           string strSQL = "";
           using (Stream stream = File.OpenRead(filePath))
           {
               saveCourseInformation = new SaveCourseInformation();

               BinaryReader binaryReader = new BinaryReader(stream);

               saveCourseInformation.LoadFromFile(binaryReader);


               string tableName = "";

               // Entries are handled in header order, the same order the records were written in,
               // so the stream position stays in step with the table being filled.
               for (int i = 0; i < saveCourseInformation.serializedTables.Count; i++)
               {
                   Application.DoEvents();
                   tableName = saveCourseInformation.serializedTables[i].Name;
                   // The name comes from the file and is joined into SQL, so only the known course
                   // tables are accepted. An unknown name throws InvalidDataException before its
                   // DELETE runs, but tables handled earlier keep their staged rows.
                   if (!isCourseTableName(tableName))
                   {
                       throw new InvalidDataException("Unknown table name in course file: " + tableName);
                   }
                   // Each staging table is emptied just before its records are read. If the header
                   // repeated a name, the rows loaded under its earlier entry would be cleared.
                   strSQL = "DELETE FROM " + TransformClass.getNewTableName(tableName);
                   MemoBase.ExecuteNonQuery(strSQL);

                   // The header count is the only record boundary in the stream, so exactly Count
                   // records are read for this table before moving to the next.
                   for (int j = 0; j < saveCourseInformation.serializedTables[i].Count; j++)
                   {
                       TransformClass.getRecordFromStreamToBase(tableName, binaryReader);

                   }

               }
           }


           transfromFromTemporaryTables(newCourseName);
       }

       /// <summary>
       /// Returns true only for the seven fixed tables and the entries of tableList, and false for
       /// null.
       /// </summary>
       private static bool isCourseTableName(string tableName)
       {
           string[] mediaTables = { "PSIMAGES", "PSNOTES", "PSSOUNDS", "PSVIRTUALKEYBOARDS", "PSVIRTUALKEYS", "PSELEMENTS", "PSEXERCISES" };
           return tableName != null
               && (Array.IndexOf(mediaTables, tableName) >= 0 || Array.IndexOf(tableList, tableName) >= 0);
       }

       /// <summary>
       /// Turns the staged rows into a new course. It creates the PSBASES row, shifts staged IDs
       /// above the real maxima and repoints references to them, merges media the user already
       /// owns, then copies staging into the real tables. Renumbering must come before the merge
       /// and the copies, because copies made with IDs keep the staged values.
       /// </summary>
       private static void transfromFromTemporaryTables(string newCourseName)
       {
           string strSQL = "";

           // Single quotes in text values are doubled so they stay inside the SQL literals.
           // PARENTFOLDERID and LEARNINGORDER are fixed at 0, and COURSEMARK takes the header's
           // Cipher.
           strSQL = "INSERT INTO PSBASES(USERID,PARENTFOLDERID,NAME,INFOBACKGROUNDCOLOR,LEARNGROUP,ACTIVE,LEARNINGORDER,TODAYNEWEXERCISES,TODAYDATE,PERMISSIONS,USERNAME,COURSEMARK) VALUES('"
            + ProgramParameters.LoggedUserId + "','" + "0" + "','" + newCourseName.Replace("'", "''")
            + "','" + saveCourseInformation.Infobackgroundcolor + "','" + saveCourseInformation.Learngroup + "','" + saveCourseInformation.Active + "','" + "0"
            + "','" + saveCourseInformation.Todaynewexercises + "','" + saveCourseInformation.Todaydate + "','" + permissions + "','" + (userNameEncoded ?? "").Replace("'", "''") + "','" + (saveCourseInformation.Cipher ?? "").Replace("'", "''")  + "')";
           // The new course ID is needed for the info blob and later for BASEID on every staged
           // exercise.
           int LastBasesId = MemoBase.ExecuteNonQueryAndGetLastId(strSQL);
           MemoBase.UpdatePicture("PSBASES", LastBasesId, "INFO", saveCourseInformation.info);

           // Offset = real MAX + 1 - staged MIN. Example: staged IDs 5..9 and a real maximum of
           // 120 give 120 + 1 - 5 = 116, so the staged IDs become 121..125. They sit just above
           // the existing rows, with their gaps and order kept.
           int minExerciseId = -MemoBase.ExecuteNonQueryAndGetInt("SELECT MIN(ID) FROM MVEXERCISES");
           minExerciseId = minExerciseId + MemoBase.ExecuteNonQueryAndGetInt("SELECT MAX(ID) FROM PSEXERCISES") + 1;
           MemoBase.ExecuteNonQuery("UPDATE MVEXERCISES SET ID=ID+" + minExerciseId);
           // PARENTID is shifted only when positive, so values of 0 or below stay as they are.
           // Element OWNERIDs get the same offset so they still point to their exercises.
           MemoBase.ExecuteNonQuery("UPDATE MVEXERCISES SET PARENTID=PARENTID+" + minExerciseId + " WHERE PARENTID>0");
           MemoBase.ExecuteNonQuery("UPDATE MVELEMENTS SET OWNERID=OWNERID+" + minExerciseId);

           Application.DoEvents();

           // Elements use the same offset scheme, measured against PSELEMENTS.
           int minElementId = -MemoBase.ExecuteNonQueryAndGetInt("SELECT MIN(ID) FROM MVELEMENTS");
           minElementId = minElementId + MemoBase.ExecuteNonQueryAndGetInt("SELECT MAX(ID) FROM PSELEMENTS") + 1;
           MemoBase.ExecuteNonQuery("UPDATE MVELEMENTS SET ID=ID+" + minElementId);


           string tableName = "";
           // Each element-detail staging table follows its element by adding the same offset to
           // OWNERID.
           for (int i = 0; i < tableList.Length; i++)
           {
               tableName = TransformClass.getNewTableName(tableList[i]);
               MemoBase.ExecuteNonQuery("UPDATE " + tableName + " SET OWNERID=OWNERID+" + minElementId);
           }

           Application.DoEvents();

           // Each media table's IDs are shifted together with the referencing column in its
           // element staging table. Keyboards also carry their keys and text elements along.
           tranformTemporaryTable("PSIMAGES", "MVIMAGEELEMENTS", "IMAGEID");
           tranformTemporaryTable("PSNOTES", "MVINFOELEMENTS", "NOTEID");
           tranformTemporaryTable("PSSOUNDS", "MVPLAYELEMENTS", "SOUNDID");
           tranformTemporaryVirtualKeyboardTable();

           Application.DoEvents();

           // Every staged exercise belongs to the new course, so BASEID is set without a filter.
           strSQL = "UPDATE MVEXERCISES SET BASEID='" + LastBasesId + "'";
           MemoBase.ExecuteNonQuery(strSQL);

           // Media are assigned to the logged-in user before optimizeTemporaryTables runs. That
           // step searches for rows this user already owns, and for keyboards it also selects the
           // staged row by this USERID.
           strSQL = "UPDATE MVIMAGES SET USERID='" + ProgramParameters.LoggedUserId + "'";
           MemoBase.ExecuteNonQuery(strSQL);
           strSQL = "UPDATE MVNOTES SET USERID='" + ProgramParameters.LoggedUserId + "'";
           MemoBase.ExecuteNonQuery(strSQL);
           strSQL = "UPDATE MVSOUNDS SET USERID='" + ProgramParameters.LoggedUserId + "'";
           MemoBase.ExecuteNonQuery(strSQL);
           strSQL = "UPDATE MVVIRTUALKEYBOARDS SET USERID='" + ProgramParameters.LoggedUserId + "'";
           MemoBase.ExecuteNonQuery(strSQL);

           Application.DoEvents();

           // The merge runs after renumbering and before copying, so repointed references hold
           // real IDs and deleted staged rows are never copied.
           optimizeTemporaryTables();

           Application.DoEvents();

           // Exercises, elements and media keep their shifted IDs, because other staged rows
           // already refer to them. Keys and element-detail rows are copied without ID, which
           // leaves ID to the target table.
           copyFromTemporaryToNormalTable("PSEXERCISES",true);
           copyFromTemporaryToNormalTable("PSELEMENTS",true);

           Application.DoEvents();

           copyFromTemporaryToNormalTable("PSIMAGES",true);
           copyFromTemporaryToNormalTable("PSNOTES",true);
           copyFromTemporaryToNormalTable("PSSOUNDS",true);
           copyFromTemporaryToNormalTable("PSVIRTUALKEYBOARDS",true);
           copyFromTemporaryToNormalTable("PSVIRTUALKEYS",false);

           Application.DoEvents();

           for (int i = 0; i < tableList.Length; i++)
           {
               copyFromTemporaryToNormalTable(tableList[i],false);
           }

       }

       /// <summary>
       /// Looks at each staged image, note, sound and keyboard for an identical row the logged-in
       /// user already owns. On a match, the staged references are repointed to that row and the
       /// staged row is deleted, so the copy step does not duplicate it. Staged rows are deleted by
       /// UID but matched to references by ID.
       /// </summary>
       private static void optimizeTemporaryTables()
       {
           DbDataReader dataReader = null;
           string strSQL = "";

           strSQL = "";



           int temporaryUid=0;
           int temporaryId=0;

           int normalId=0;

           strSQL = "SELECT UID,ID FROM MVIMAGES";
           dataReader = MemoBase.GetDataReader(strSQL);
           while (dataReader.Read())
           {
               temporaryUid = dataReader.GetInt32(dataReader.GetOrdinal("UID"));
               temporaryId=dataReader.GetInt32(dataReader.GetOrdinal("ID"));
               // An image matches on user, name and data. LIMIT 1 picks one row if several match.
               strSQL = "SELECT ID FROM PSIMAGES WHERE USERID='"+ProgramParameters.LoggedUserId
                   +"' AND IMAGENAME=(SELECT IMAGENAME FROM MVIMAGES WHERE MVIMAGES.UID='" + temporaryUid + "') AND IMAGEDATA=(SELECT IMAGEDATA FROM MVIMAGES WHERE MVIMAGES.UID='" + temporaryUid 
                   + "') LIMIT 1";
               normalId=MemoBase.ExecuteNonQueryAndGetInt(strSQL);
               // Only a positive result counts as a match.
               if (normalId > 0)
               {
                   strSQL = "UPDATE MVIMAGEELEMENTS SET IMAGEID='" + normalId + "' WHERE IMAGEID='"+temporaryId+"'";
                   MemoBase.ExecuteNonQuery(strSQL);
                   strSQL = "DELETE FROM MVIMAGES WHERE UID='" + temporaryUid + "'";
                   MemoBase.ExecuteNonQuery(strSQL);

               }
           }

           strSQL = "SELECT UID,ID FROM MVNOTES";
           dataReader = MemoBase.GetDataReader(strSQL);
           while (dataReader.Read())
           {
               temporaryUid = dataReader.GetInt32(dataReader.GetOrdinal("UID"));
               temporaryId = dataReader.GetInt32(dataReader.GetOrdinal("ID"));
               // Notes must also match in background color.
               normalId = MemoBase.ExecuteNonQueryAndGetInt("SELECT ID FROM PSNOTES WHERE USERID='" + ProgramParameters.LoggedUserId
                   + "' AND NOTENAME=(SELECT NOTENAME FROM MVNOTES WHERE MVNOTES.UID='" + temporaryUid + "') AND NOTEDATA=(SELECT NOTEDATA FROM MVNOTES WHERE MVNOTES.UID='" + temporaryUid 
                   + "') AND BACKGROUNDCOLOR=(SELECT BACKGROUNDCOLOR FROM MVNOTES WHERE MVNOTES.UID='" + temporaryUid + "') LIMIT 1");
               if (normalId > 0)
               {
                   strSQL = "UPDATE MVINFOELEMENTS SET NOTEID='" + normalId + "' WHERE NOTEID='" + temporaryId + "'";
                   MemoBase.ExecuteNonQuery(strSQL);
                   strSQL = "DELETE FROM MVNOTES WHERE UID='" + temporaryUid + "'";
                   MemoBase.ExecuteNonQuery(strSQL);

               }
           }

           strSQL = "SELECT UID,ID FROM MVSOUNDS";
           dataReader = MemoBase.GetDataReader(strSQL);
           while (dataReader.Read())
           {
               temporaryUid = dataReader.GetInt32(dataReader.GetOrdinal("UID"));
               temporaryId = dataReader.GetInt32(dataReader.GetOrdinal("ID"));
               // Sounds must also match in extension.
               normalId = MemoBase.ExecuteNonQueryAndGetInt("SELECT ID FROM PSSOUNDS WHERE USERID='" + ProgramParameters.LoggedUserId
                   + "' AND SOUNDNAME=(SELECT SOUNDNAME FROM MVSOUNDS WHERE MVSOUNDS.UID='" + temporaryUid + "') AND SOUNDDATA=(SELECT SOUNDDATA FROM MVSOUNDS WHERE MVSOUNDS.UID='" + temporaryUid 
                   + "') AND EXTENSION=(SELECT EXTENSION FROM MVSOUNDS WHERE MVSOUNDS.UID='" + temporaryUid + "') LIMIT 1");
               if (normalId > 0)
               {
                   strSQL = "UPDATE MVPLAYELEMENTS SET SOUNDID='" + normalId + "' WHERE SOUNDID='" + temporaryId + "'";
                   MemoBase.ExecuteNonQuery(strSQL);
                   strSQL = "DELETE FROM MVSOUNDS WHERE UID='" + temporaryUid + "'";
                   MemoBase.ExecuteNonQuery(strSQL);
               }
           }

           strSQL = "SELECT UID,ID FROM MVVIRTUALKEYBOARDS";
           dataReader = MemoBase.GetDataReader(strSQL);
           while (dataReader.Read())
           {
               temporaryUid = dataReader.GetInt32(dataReader.GetOrdinal("UID"));
               temporaryId = dataReader.GetInt32(dataReader.GetOrdinal("ID"));

               normalId = 0;

               // Keyboards are matched by name and key set, not by data; see
               // compareVirtualKeyobards.
               normalId = compareVirtualKeyobards(temporaryUid, temporaryId);

               if (normalId > 0)
               {
                   strSQL = "UPDATE MVTEXTELEMENTS SET KEYBOARDID='" + normalId + "' WHERE KEYBOARDID='" + temporaryId + "'";
                   MemoBase.ExecuteNonQuery(strSQL);
                   strSQL = "DELETE FROM MVVIRTUALKEYBOARDS WHERE UID='" + temporaryUid + "'";
                   MemoBase.ExecuteNonQuery(strSQL);
                   // The merged keyboard's staged keys are removed as well, so they are not copied
                   // under a keyboard that no longer exists in staging.
                   strSQL = "DELETE FROM MVVIRTUALKEYS WHERE VIRTUALKEYBOARDID='" + temporaryId + "'";
                   MemoBase.ExecuteNonQuery(strSQL);
               }
           }

       }


       /// <summary>
       /// Returns the ID of a real keyboard with the same name whose set of distinct VIRTUALKEY
       /// values equals the staged keyboard's, or 0 if there is none. Only the staged row is
       /// filtered by user; the candidates are not.
       /// </summary>
       private static int compareVirtualKeyobards(int temporaryUid, int temporaryId)
       {
           int normalId = 0;

           int countNormalKeys = 0;
           int countTemporaryKeys = 0;

            bool keyboardisIdentical=false;

           DbDataReader dataReader = null;
           string strSQL = "";





           strSQL = "SELECT ID FROM PSVIRTUALKEYBOARDS WHERE NAME=(SELECT NAME FROM MVVIRTUALKEYBOARDS WHERE USERID='"
               +ProgramParameters.LoggedUserId +"' AND UID='"+temporaryUid+"')" ;

           dataReader = MemoBase.GetDataReader(strSQL);
           while (dataReader.Read())
           {
               keyboardisIdentical=false;

               normalId = dataReader.GetInt32(dataReader.GetOrdinal("ID"));

               countNormalKeys = MemoBase.ExecuteNonQueryAndGetInt("SELECT COUNT(DISTINCT VIRTUALKEY) FROM PSVIRTUALKEYS WHERE VIRTUALKEYBOARDID='" + normalId + "'");

               // countTemporaryKeys holds the size of the intersection of the two key sets.
               // INTERSECT already removes duplicates.
               countTemporaryKeys = MemoBase.ExecuteNonQueryAndGetInt("SELECT COUNT(1) FROM (SELECT VIRTUALKEY FROM PSVIRTUALKEYS WHERE VIRTUALKEYBOARDID='"+normalId
                   +"' INTERSECT SELECT VIRTUALKEY FROM MVVIRTUALKEYS WHERE VIRTUALKEYBOARDID='"+temporaryId+"' ) ");



               // The sets are equal when the intersection is as large as each set. Example: real
               // {A,B,C} and staged {A,B,C,D} give 3 = 3, but the staged set has 4 keys, so there
               // is no match; staged {A,B,C} would match. The first match ends the loop.
               if (countNormalKeys == countTemporaryKeys && countNormalKeys == MemoBase.ExecuteNonQueryAndGetInt("SELECT COUNT(DISTINCT VIRTUALKEY) FROM MVVIRTUALKEYS WHERE VIRTUALKEYBOARDID='" + temporaryId + "'"))
               {
                   keyboardisIdentical = true;
                   break;
               }
           }

           // Without a match, the last candidate's ID is dropped so the method returns 0.
           if (!keyboardisIdentical)
           {
               normalId = 0;
           }

           return normalId;





       }


       /// <summary>
       /// Copies every row of the staging table for tableName into tableName, then empties the
       /// staging table. The column list comes from the real table's schema, so the staging table
       /// needs the same column names. With withId false, ID is left out and the target table
       /// assigns it.
       /// </summary>
       private static void copyFromTemporaryToNormalTable(string tableName, bool withId)
       {
           string strSQL = "";
           string columnName="";
           string columnsSQL = "";

           strSQL = "SELECT * FROM " + tableName;
           DbDataReader dataReader = MemoBase.GetDataReaderSchemaOnly(strSQL);
           int numberColumns = dataReader.GetSchemaTable().Rows.Count;
           for (int j = 0; j < numberColumns; j++)
           {
               // In the standard ADO.NET schema table, column 0 of each row is the column name.
               columnName = dataReader.GetSchemaTable().Rows[j][0].ToString();
               if ((withId) || (!(columnName=="ID")))
               {
                   if (columnsSQL.Length == 0)
                   {
                       columnsSQL = columnName;
                   }
                   else
                   {
                       columnsSQL = columnsSQL + "," + columnName;
                   }
               }
           }

           //copiing from temporary table to normal
           string temporaryTableName = TransformClass.getNewTableName(tableName);
           strSQL = "";

           // Rows are inserted in staged ID order.
           strSQL = "INSERT INTO " + tableName + "(" + columnsSQL + ") SELECT " + columnsSQL + " FROM " + temporaryTableName  + " ORDER BY ID";
           MemoBase.ExecuteNonQuery(strSQL);

//cleaning temporary table

           strSQL = "DELETE FROM " + temporaryTableName;
           MemoBase.ExecuteNonQuery(strSQL);





       }

       /// <summary>
       /// Moves a staged media table's IDs above the real table's maximum, using the offset scheme
       /// of transfromFromTemporaryTables. The same offset is added to positive references in
       /// correctedTableName so they still match.
       /// </summary>
       private static void tranformTemporaryTable(string tableName, string correctedTableName, string corretedColumnName)
       {

           string temporaryTableName = TransformClass.getNewTableName(tableName);

           int minId = -MemoBase.ExecuteNonQueryAndGetInt("SELECT MIN(ID) FROM " + temporaryTableName);

           minId = minId + MemoBase.ExecuteNonQueryAndGetInt("SELECT MAX(ID) FROM " + tableName) + 1;

           MemoBase.ExecuteNonQuery("UPDATE " + temporaryTableName + " SET ID=ID+" + minId);
           MemoBase.ExecuteNonQuery("UPDATE " + correctedTableName + " SET " + corretedColumnName + "=" + corretedColumnName + "+" + minId + " WHERE " + corretedColumnName + ">0");

       }

       /// <summary>
       /// Applies the same shift to keyboards and to both tables that point to them: the staged
       /// keys and the staged text elements.
       /// </summary>
       private static void tranformTemporaryVirtualKeyboardTable()
       {
           string temporaryVirtualKeyboardTableName = TransformClass.getNewTableName("PSVIRTUALKEYBOARDS");

           int minId = -MemoBase.ExecuteNonQueryAndGetInt("SELECT MIN(ID) FROM " + temporaryVirtualKeyboardTableName);

           minId = minId + MemoBase.ExecuteNonQueryAndGetInt("SELECT MAX(ID) FROM PSVIRTUALKEYBOARDS") + 1;

           MemoBase.ExecuteNonQuery("UPDATE " + temporaryVirtualKeyboardTableName + " SET ID=ID+" + minId);

           MemoBase.ExecuteNonQuery("UPDATE MVVIRTUALKEYS SET VIRTUALKEYBOARDID=VIRTUALKEYBOARDID+" + minId + " WHERE VIRTUALKEYBOARDID>0");
           MemoBase.ExecuteNonQuery("UPDATE MVTEXTELEMENTS SET KEYBOARDID=KEYBOARDID+" + minId + " WHERE KEYBOARDID>0");
       }

    }
}
