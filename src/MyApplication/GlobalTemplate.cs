/*
 * Moves templates and virtual keyboards between the user tables (PS prefix) and the global tables
 * (PSGLOBAL prefix); each table name is formed from a prefix plus a shared suffix. Both directions
 * run copy inside one transaction. Keyboards are copied first while old-to-new ids are recorded,
 * then the templates, their elements and each element's kind rows. Finally each copied text
 * element's keyboard id is remapped. copyRows performs every row copy as an INSERT ... SELECT that
 * assigns fresh ids and sets one column to a given value.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;

namespace MyApplication
{
    /// <summary>
    /// Copies templates (with their elements) and virtual keyboards between the global
    /// store (PSGLOBAL* tables, which clearBase leaves alone) and a user
    /// </summary>
    internal static class GlobalTemplate
    {
        // table names without the PS / PSGLOBAL prefix; a template's elements are
        // PSELEMENTS rows with OWNERID = -template id, their kind rows have OWNERID = element id
        private static readonly string[] elementKindTables = { "CHECKBOXGROUPELEMENTITEMS", "CHECKBOXGROUPELEMENTS",
            "DRAGANDDROPELEMENTITEMS", "DRAGANDDROPELEMENTS", "DROPLISTELEMENTITEMS", "DROPLISTELEMENTS", "IMAGEELEMENTS",
            "INFOELEMENTS", "LABELELEMENTS", "NOTEELEMENTS", "PLAYELEMENTS", "RADIOGROUPELEMENTITEMS", "RADIOGROUPELEMENTS",
            "TEXTELEMENTITEMS", "TEXTELEMENTS", "UNDERLINEELEMENTITEMS", "UNDERLINEELEMENTS" };
        /// <summary>
        /// Together with elementKindTables this makes up allTables, the full set of tables cleared
        /// in the global store.
        /// </summary>
        private static readonly string[] storeTables = { "TEMPLATES", "ELEMENTS", "VIRTUALKEYBOARDS", "VIRTUALKEYS" };

        /// <summary>
        /// Replaces the global store with the logged user's templates and virtual keyboards
        /// </summary>
        internal static void CopyToGlobalTemplate()
        {
            inTransaction(delegate
            {
                foreach (string table in allTables())
                {
                    // The whole global store is emptied first so that it afterwards holds only
                    // this user's data.
                    MemoBase.ExecuteNonQuery("DELETE FROM PSGLOBAL" + table);
                }
                // Global rows are written with USERID 0, and nothing is skipped.
                copy("PS", "PSGLOBAL", "USERID='" + ProgramParameters.LoggedUserId + "'", 0, false);
            });
        }

        /// <summary>
        /// Adds the global templates and virtual keyboards to a user (those whose name the user has are skipped)
        /// </summary>
        internal static void RestoreFromGlobalTemplate(int userId)
        {
            inTransaction(delegate
            {
                // The condition 1=1 selects every global row; matching names are skipped for the
                // target user.
                copy("PSGLOBAL", "PS", "1=1", userId, true);
            });
        }

        private static void copy(string from, string to, string sourceCondition, int userId, bool skipExisting)
        {
            Dictionary<int, int> keyboardIds = new Dictionary<int, int>();
            foreach (int keyboardId in readIds("SELECT ID FROM " + from + "VIRTUALKEYBOARDS WHERE " + sourceCondition))
            {
                // When skipping, this looks for a keyboard of the target user with the same name.
                // A result of 0 is treated as no match, and the keyboard is then copied.
                int newKeyboardId = skipExisting ? MemoBase.ExecuteNonQueryAndGetInt("SELECT ID FROM " + to + "VIRTUALKEYBOARDS WHERE USERID='" +
                    userId + "' AND NAME=(SELECT NAME FROM " + from + "VIRTUALKEYBOARDS WHERE ID='" + keyboardId + "')") : 0;
                if (newKeyboardId == 0)
                {
                    // Copies the keyboard row, then its keys, which are re-pointed at the new
                    // keyboard id.
                    newKeyboardId = copyRows(from, to, "VIRTUALKEYBOARDS", "ID", keyboardId, "USERID", userId);
                    copyRows(from, to, "VIRTUALKEYS", "VIRTUALKEYBOARDID", keyboardId, "VIRTUALKEYBOARDID", newKeyboardId);
                }
                // A keyboard that was skipped maps to the user's existing keyboard of the same
                // name.
                keyboardIds[keyboardId] = newKeyboardId;
            }

            string templatesQuery = "SELECT ID FROM " + from + "TEMPLATES WHERE " + sourceCondition;
            if (skipExisting)
            {
                // Templates whose name the user already has are left out entirely; unlike
                // keyboards, no id mapping is kept for them.
                templatesQuery += " AND TEMPLATENAME NOT IN (SELECT TEMPLATENAME FROM " + to + "TEMPLATES WHERE USERID='" + userId + "')";
            }
            foreach (int templateId in readIds(templatesQuery))
            {
                int newTemplateId = copyRows(from, to, "TEMPLATES", "ID", templateId, "USERID", userId);
                foreach (int elementId in readIds("SELECT ID FROM " + from + "ELEMENTS WHERE OWNERID='" + (-templateId) + "'"))
                {
                    // For example, global template 3 copied as 41: its elements with OWNERID -3
                    // are inserted with OWNERID -41.
                    int newElementId = copyRows(from, to, "ELEMENTS", "ID", elementId, "OWNERID", -newTemplateId);
                    foreach (string table in elementKindTables)
                    {
                        // Every kind table is tried; tables that have no rows for this element
                        // insert nothing.
                        copyRows(from, to, table, "OWNERID", elementId, "OWNERID", newElementId);
                    }
                    // The copied text element still holds the source keyboard id. Only ids found
                    // in keyboardIds are rewritten, and any other value stays as copied.
                    int oldKeyboardId = MemoBase.ExecuteNonQueryAndGetInt("SELECT KEYBOARDID FROM " + to + "TEXTELEMENTS WHERE OWNERID='" + newElementId + "'");
                    if (keyboardIds.ContainsKey(oldKeyboardId))
                    {
                        MemoBase.ExecuteNonQuery("UPDATE " + to + "TEXTELEMENTS SET KEYBOARDID='" + keyboardIds[oldKeyboardId] +
                            "' WHERE OWNERID='" + newElementId + "'");
                    }
                }
            }
        }

        /// <summary>
        /// Copies the rows of from+table where keyColumn=keyValue into to+table with setColumn=setValue
        /// and new ids; returns the last new id
        /// </summary>
        private static int copyRows(string from, string to, string table, string keyColumn, int keyValue, string setColumn, int setValue)
        {
            // Builds the column list from the source schema, leaving out ID, which the database
            // assigns, and setColumn, which receives setValue. Names are uppercased before they
            // are compared with setColumn.
            string columns = "";
            // LIMIT 0 returns the column names without reading any rows.
            DbDataReader reader = MemoBase.GetDataReader("SELECT * FROM " + from + table + " LIMIT 0");
            for (int i = 0; i < reader.FieldCount; i++)
            {
                string column = reader.GetName(i).ToUpperInvariant();
                if (column != "ID" && column != setColumn)
                {
                    columns += "," + column;
                }
            }
            reader.Close();
            // For example, VIRTUALKEYS with setColumn VIRTUALKEYBOARDID gives INSERT INTO
            // PSVIRTUALKEYS(VIRTUALKEYBOARDID,VIRTUALKEY) SELECT '12',VIRTUALKEY FROM
            // PSGLOBALVIRTUALKEYS WHERE VIRTUALKEYBOARDID='5'. When several rows are inserted, the
            // returned id belongs to the last one.
            return MemoBase.ExecuteNonQueryAndGetLastId("INSERT INTO " + to + table + "(" + setColumn + columns + ") SELECT '" +
                setValue + "'" + columns + " FROM " + from + table + " WHERE " + keyColumn + "='" + keyValue + "'");
        }

        private static List<int> readIds(string query)
        {
            List<int> ids = new List<int>();
            // ORDER BY ID is appended, so the query must not already sort, and the copies run in
            // source id order.
            DbDataReader reader = MemoBase.GetDataReader(query + " ORDER BY ID");
            while (reader.Read())
            {
                ids.Add(reader.GetInt32(0));
            }
            reader.Close();
            return ids;
        }

        private static IEnumerable<string> allTables()
        {
            List<string> tables = new List<string>(storeTables);
            tables.AddRange(elementKindTables);
            return tables;
        }

        /// <summary>
        /// Runs the copy in one transaction
        /// </summary>
        private static void inTransaction(Action action)
        {
            // If any step throws, everything is rolled back and the exception is rethrown, so no
            // partial copy remains and the caller sees the failure.
            MemoBase.ExecuteNonQuery("BEGIN");
            try
            {
                action();
                MemoBase.ExecuteNonQuery("COMMIT");
            }
            catch
            {
                MemoBase.ExecuteNonQuery("ROLLBACK");
                throw;
            }
        }
    }
}
