/*
 * Builds a WinForms tree of exercises from the PSEXERCISES table and handles copying and deleting
 * exercises in the database, plus walking the tree's nodes. initialize loads the top level of the
 * current base and recurses through addChildExercisesToNode by PARENTID. Along the way it records
 * in shared static state the node to select. An exercise's elements live in PSELEMENTS and in one
 * or two kind-specific tables. The static constructor builds the table list, a parallel kind list
 * and a per-table column list from the connection's schema, which getTablesForGivenKind,
 * deleteExerciseFromBase and copyAndInsertElement then use. The navigation helpers step through
 * nodes in depth-first display order.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using System.Data.Common;

namespace MyApplication
{
    // Manage tree of exercises
    internal static class ExercisesTreeView
    {
        #region Fields

        /// <summary>
        /// Tree last passed to initialize; each call replaces it.
        /// </summary>
        private static TreeView treeView;
        /// <summary>
        /// Node whose Id matches locateExerciseId during a load, shared by initialize and the
        /// recursive child loader. It is reset to null at each load, and the last match wins if
        /// several nodes share that Id.
        /// </summary>
        private static IDTreeNode nodeToSelect;
        /// <summary>
        /// Cached result of the last getCountOfExersises call; stays 0 until that method runs.
        /// </summary>
        private static int exerciseCount;

        // Dictionary for quick deletion, copying and insertion
        private static string[] tables;
        /// <summary>
        /// Parallel to tables by index: the kind at position i belongs to tables[i]. A kind listed
        /// twice maps to an items table and its elements table, e.g. kind 4 sits at indices 0 and
        /// 1.
        /// </summary>
        private static List<int> listTablestypes;
        /// <summary>
        /// Maps each table name to its columns other than ID and OWNERID, comma separated, for
        /// INSERT ... SELECT copies.
        /// </summary>
        private static Dictionary<string, string> columnList;

        #endregion

        #region Interface
        // Initialize
        public static void initialize(TreeView _treeView, int locateExerciseId)
        {
            treeView = _treeView;
            // Reset so a selection from an earlier load doesn't carry over when locateExerciseId
            // is not found.
            nodeToSelect = null;

            // Start displaying
            treeView.BeginUpdate();

            // Remove previous
            treeView.Nodes.Clear();

            IDTreeNode exerciseNode = null;
            Boolean isPresentation;

            // Only top-level rows (PARENTID 0) are filtered by the current base; children are
            // found by parent id alone in addChildExercisesToNode. INDEXNUMBER sets sibling order.
            String req = "SELECT ID,EXERCISENAME,PRESENTATION FROM PSEXERCISES WHERE BASEID='" + ProgramParameters.CurrentBaseId + "' AND PARENTID='0' ORDER BY INDEXNUMBER";
            var reader = MemoBase.GetDataReader(req);
            while (reader.Read())
            {
                exerciseNode = new IDTreeNode(reader.GetString(reader.GetOrdinal("EXERCISENAME")));
                exerciseNode.Id = reader.GetInt32(reader.GetOrdinal("ID"));

                // PRESENTATION is stored as an integer; Convert.ToBoolean treats any nonzero value
                // as true.
                isPresentation = Convert.ToBoolean(reader.GetInt32(reader.GetOrdinal("PRESENTATION")));
                setIdTreeNodeImages(exerciseNode, isPresentation);

                treeView.Nodes.Add(exerciseNode);

                if (exerciseNode.Id == locateExerciseId)
                {
                    nodeToSelect = exerciseNode;
                }

                // Depth-first: each node's whole subtree is loaded, with one query per node,
                // before the next top-level row is read.
                addChildExercisesToNode(exerciseNode, locateExerciseId);
                exerciseNode.ExpandAll();
            }

            // Without a match, the first top-level node is selected; an empty tree leaves no
            // selection.
            if (nodeToSelect == null)
            {
                if (treeView.Nodes.Count > 0)
                {
                    treeView.SelectedNode = treeView.Nodes[0];
                }
            }
            else
            {
                treeView.SelectedNode = nodeToSelect;
            }

            treeView.EndUpdate();

            // EnsureVisible runs after EndUpdate, once every node has been added and expanded.
            if (treeView.SelectedNode != null)
            {
                treeView.SelectedNode.EnsureVisible();
            }
        }

        /// <summary>
        /// Recursive step of initialize: adds the rows whose PARENTID is parentNode.Id in
        /// INDEXNUMBER order and recurses into each, updating nodeToSelect on a match. Recursion
        /// depth equals the depth of the exercise hierarchy.
        /// </summary>
        private static void addChildExercisesToNode(IDTreeNode parentNode, int locateExerciseId)
        {
            IDTreeNode exerciseNode = null;
            Boolean isPresentation;
            String req = "SELECT ID,EXERCISENAME,PRESENTATION FROM PSEXERCISES WHERE PARENTID='" + parentNode.Id + "' ORDER BY INDEXNUMBER";
            var reader = MemoBase.GetDataReader(req);
            while (reader.Read())
            {
                exerciseNode = new IDTreeNode(reader.GetString(reader.GetOrdinal("EXERCISENAME")));
                exerciseNode.Id = reader.GetInt32(reader.GetOrdinal("ID"));

                isPresentation = Convert.ToBoolean(reader.GetInt32(reader.GetOrdinal("PRESENTATION")));
                setIdTreeNodeImages(exerciseNode, isPresentation);

                parentNode.Nodes.Add(exerciseNode);

                if (exerciseNode.Id == locateExerciseId)
                {
                    nodeToSelect = exerciseNode;
                }

                addChildExercisesToNode(exerciseNode, locateExerciseId);
                exerciseNode.ExpandAll();
            }
        }

        // Used to load from the current database
        public static void getExercisesToTreeView(TreeView treeView, int locateExerciseId)
        {
            // Initialize
            initialize(treeView, locateExerciseId);
        }

        /// <summary>
        /// Presentation nodes get the Presentation image for both normal and selected state; all
        /// others get Exercise.
        /// </summary>
        internal static void setIdTreeNodeImages(IDTreeNode idTreeNode, bool isPresentation)
        {
            // Reading or listening presentation -> it's a presentation
            if (isPresentation)
            {
                idTreeNode.ImageIndex = (int)ImageIndexType.Presentation;
                idTreeNode.SelectedImageIndex = (int)ImageIndexType.Presentation;
                return;
            }

            // Other exercise
            idTreeNode.ImageIndex = (int)ImageIndexType.Exercise;
            idTreeNode.SelectedImageIndex = (int)ImageIndexType.Exercise;
        }

        #endregion
       

        // To get the count of exercises for learning
        public static int getCountOfExersisesWithoutBaseReading()
        {
            // Returns the count cached by getCountOfExersises without querying; 0 if that method
            // has not run yet.
            return exerciseCount;
        }
        /// <summary>
        /// Counts every exercise row of the current base, top level and nested alike, and caches it
        /// in exerciseCount.
        /// </summary>
        public static int getCountOfExersises()
        {
            // Get the count
            exerciseCount = MemoBase.ExecuteNonQueryAndGetInt("SELECT COUNT(ID) FROM PSEXERCISES WHERE BASEID='" + ProgramParameters.CurrentBaseId + "'");
            return exerciseCount;
        }

        // Check if this node is a direct parent
        internal static bool isIDTreeNodeDirectParent(IDTreeNode currentNode, IDTreeNode potentialParent)
        {
            // Get the parent
            bool isParent = false;
            // Top-level nodes have a null Parent, so for them this returns true only when
            // potentialParent is null. A parent that is not an IDTreeNode also reads as null.
            IDTreeNode parentNode = currentNode.Parent as IDTreeNode;

            if (potentialParent == parentNode)
            {
                isParent = true;
            }

            return isParent;
        }

        /// <summary>
        /// True when potentialParent is any ancestor of currentNode. Example: for node C under B
        /// under A, passing A fails the direct check, then the walk visits B and A and returns
        /// true.
        /// </summary>
        internal static bool isIDTreeNodeIndirectParent(IDTreeNode currentNode, IDTreeNode potentialParent)
        {
            // Get the parent
            bool isParent = false;

            if (isIDTreeNodeDirectParent(currentNode, potentialParent))
            {
                return true;
            }

            IDTreeNode parentNode = currentNode.Parent as IDTreeNode;

            // No parent, check null only if the second parameter != than null
            if (parentNode == null && potentialParent != null)
            {
                return false;
            }

            // If we have no node anymore, we are not a parent
            if (parentNode != null)
            {
                while (parentNode != null)
                {
                    if (parentNode == potentialParent)
                    {
                        isParent = true;
                        break;
                    }
                    parentNode = parentNode.Parent as IDTreeNode;
                }
            }
            return isParent;
        }

        /// <summary>
        /// Removes an exercise's data in dependency order: the kind-specific rows of each element,
        /// then its PSELEMENTS rows, then the exercise row. Child exercises are not touched here.
        /// </summary>
        private static void deleteExerciseFromBase(int exerciseId)
        {
            // List of tables
            List<string> tablesList = null;

            // Get all the elements for this exercise
            String req = "SELECT ID,ELEMENTKIND FROM PSELEMENTS WHERE OWNERID='" + exerciseId + "'";
            var reader = MemoBase.GetDataReader(req);
            int id = 0;
            int kind;
            string type = "";

            while (reader.Read())
            {
                // Iterate through the element
                id = reader.GetInt32(reader.GetOrdinal("ID"));
                kind = reader.GetInt32(reader.GetOrdinal("ELEMENTKIND"));

                // Each element's data sits in one or two tables, both keyed by the element ID in
                // OWNERID.
                tablesList = getTablesForGivenKind(kind);

                // Delete from first table
                type = "DELETE FROM " + tablesList[0] + " WHERE OWNERID='" + id + "'";
                MemoBase.ExecuteNonQuery(type);

                if (tablesList.Count > 1)
                {
                    type = "DELETE FROM " + tablesList[1] + " WHERE OWNERID='" + id + "'";
                    MemoBase.ExecuteNonQuery(type);
                }
            }

            // Delete all the elements for this ownerId
            type = "DELETE FROM PSELEMENTS WHERE OWNERID='" + exerciseId + "'";
            // Runs after the loop, so every element ID has been read before its PSELEMENTS row is
            // removed.
            MemoBase.ExecuteNonQuery(type);

            // Final step, delete exercise
            type = "DELETE FROM PSEXERCISES WHERE ID='" + exerciseId + "'";
            MemoBase.ExecuteNonQuery(type);
        }

        // Delete the exercise
        internal static void deleteExercise(int exerciseId)
        {
            // First, delete from database
            deleteExerciseFromBase(exerciseId);

            string req = "";

            // Final step, delete exercise
            req = "DELETE FROM PSEXERCISES WHERE ID='" + exerciseId + "'";
            MemoBase.ExecuteNonQuery(req);

            // We move the children to the end of the top level, smart ain't it ?
            // Index number start at 1, no need to add 1
            int maxIndexNumber = MemoBase.ExecuteNonQueryAndGetInt("SELECT MAX(INDEXNUMBER) FROM PSEXERCISES WHERE BASEID='" + ProgramParameters.CurrentBaseId + "' AND PARENTID='0'");
            // Must run before the PARENTID update below; afterwards no rows would still have
            // PARENTID equal to the deleted ID.
            req = "UPDATE PSEXERCISES SET INDEXNUMBER=INDEXNUMBER+" + maxIndexNumber + " WHERE BASEID='" + ProgramParameters.CurrentBaseId + "' AND PARENTID='" + exerciseId + "'";
            MemoBase.ExecuteNonQuery(req);

            // Only direct children move; grandchildren keep their parent and so follow it to the
            // top level.
            req = "UPDATE PSEXERCISES SET PARENTID=0 WHERE BASEID='" + ProgramParameters.CurrentBaseId + "' AND PARENTID='" + exerciseId + "'";
            MemoBase.ExecuteNonQuery(req);
        }

        // Copy and insert the exercise
        internal static int copyAndInsertExercise(int exerciseId, int newBaseId, int newParentId, bool clearLearningParameters)
        {
            // Copies one exercise row and its elements under newParentId in base newBaseId,
            // placing it last among its new siblings. Child exercises are not copied. Returns the
            // new exercise ID.
            string req = "";
            List<string> tablesList = null;

            // Get max index
            req = "SELECT MAX(INDEXNUMBER) AS MAXINDEXNUMBER FROM PSEXERCISES WHERE BASEID='" + newBaseId + "' AND PARENTID='" + newParentId + "'";
            // Next free sibling position, e.g. siblings at 1 to 5 give 6.
            int maxIndex = MemoBase.ExecuteNonQueryAndGetInt(req) + 1;

            // Copy the exercise first
            // Without current learning data
            if (!clearLearningParameters)
            {
                req = "INSERT INTO PSEXERCISES(BASEID,PARENTID,INDEXNUMBER,BACKGROUNDCOLOR, PRESENTATION, EXERCISENAME, ANSWER ,  REPETITIONS,  STAGE,  NEXTREPETITION,ISOUTSTANDING ,  LEARNINGPROCESS) SELECT '" + newBaseId + "','" + newParentId + "','" + maxIndex + "',BACKGROUNDCOLOR, PRESENTATION, EXERCISENAME, ANSWER ,  REPETITIONS,  STAGE,  NEXTREPETITION,ISOUTSTANDING ,  LEARNINGPROCESS FROM PSEXERCISES WHERE ID='" + exerciseId + "'";
            }
            else
            {
                // Clearing resets ANSWER and the learning columns to '0' while keeping name,
                // background color and presentation flag.
                req = "INSERT INTO PSEXERCISES(BASEID,PARENTID,INDEXNUMBER,BACKGROUNDCOLOR, PRESENTATION, EXERCISENAME, ANSWER ,  REPETITIONS,  STAGE,  NEXTREPETITION,ISOUTSTANDING ,  LEARNINGPROCESS) SELECT '" + newBaseId + "','" + newParentId + "','" + maxIndex + "',BACKGROUNDCOLOR, PRESENTATION, EXERCISENAME, '0' ,  '0',  '0',  '0','0' ,  '0' FROM PSEXERCISES WHERE ID='" + exerciseId + "'";
            }

            // The new ID becomes the OWNERID of every copied element.
            int newExerciseId = MemoBase.ExecuteNonQueryAndGetLastId(req);

            // Copy elements
            int elementToCopyId = 0;
            int elementToCopyKind = 0;
            req = "SELECT ID,ELEMENTKIND FROM PSELEMENTS WHERE OWNERID='" + exerciseId + "'";
            var reader = MemoBase.GetDataReader(req);
            while (reader.Read())
            {
                // Iterate through the element
                elementToCopyId = reader.GetInt32(reader.GetOrdinal("ID"));
                elementToCopyKind = reader.GetInt32(reader.GetOrdinal("ELEMENTKIND"));

                tablesList = getTablesForGivenKind(elementToCopyKind);
                // Each element is copied together with its own kind-specific rows.
                copyAndInsertElement(elementToCopyId, elementToCopyKind, newExerciseId, tablesList);
            }

            return newExerciseId;
        }

        // Copy and insert the element
        private static void copyAndInsertElement(int elementToCopyId, int elementToCopyKind, int newExerciseId, List<string> subTables)
        {
            // The PSELEMENTS row is inserted first because its generated ID is the OWNERID written
            // into the copied sub-table rows. Columns from columnList exclude ID, so copied rows
            // get new IDs. Every row owned by the source element is copied, which covers item
            // tables with several rows per element.
            string req = "";

            // Insert the new element with the owner id passed
            req = "INSERT INTO PSELEMENTS(OWNERID,ELEMENTKIND) VALUES('" + newExerciseId + "','" + elementToCopyKind + "')";
            int insertedElementId = MemoBase.ExecuteNonQueryAndGetLastId(req);

            // Get the columns for this table
            String selectColumns = columnList[subTables[0]];

            // Insert in elements
            req = "INSERT INTO " + subTables[0] + "(OWNERID," + selectColumns + ") SELECT '" + insertedElementId + "'," + selectColumns + " FROM " + subTables[0] + " WHERE OWNERID='" + elementToCopyId + "'";
            MemoBase.ExecuteNonQuery(req);

            // Kinds with an items table also copy the rows of their elements table.
            if (subTables.Count > 1)
            {
                // Get the columns for this table
                selectColumns = columnList[subTables[1]];

                // Insert in item table too
                req = "INSERT INTO " + subTables[1] + "(OWNERID," + selectColumns + ") SELECT '" + insertedElementId + "'," + selectColumns + " FROM " + subTables[1] + " WHERE OWNERID='" + elementToCopyId + "'";
                MemoBase.ExecuteNonQuery(req);
            }
        }

        // Get table for give kind
        private static List<string> getTablesForGivenKind(int kind)
        {
            // Up and down index -> one of items -> multiple index
            int tableIndex = listTablestypes.IndexOf(kind);
            // For a kind listed twice, tableIndex points at the items table and tableIndex2 at the
            // elements table, e.g. kind 6 gives PSDRAGANDDROPELEMENTITEMS then
            // PSDRAGANDDROPELEMENTS. A kind listed once, such as 8 at index 6, yields one table.
            // An absent kind gives -1, and tables[-1] throws IndexOutOfRangeException.
            int tableIndex2 = listTablestypes.LastIndexOf(kind);

            // Output
            List<string> output = new List<string>();

            // At least one table
            output.Add(tables[tableIndex]);

            // Add item table
            if (tableIndex != tableIndex2)
            {
                output.Add(tables[tableIndex2]);
            }

            return output;
        }

        // Initialize column list
        private static void initializeColumnList()
        {
            // Runs from the static constructor after tables is set: one schema query per table, so
            // every listed table must exist on the connection.
            foreach (string table in tables)
            {
                addColumnsToColumnsList(table);
            }

            // type to table association
            listTablestypes = new List<int>();
            // Must keep the same length and order as tables, since position i holds the kind for
            // tables[i].
            int[] typeList = { 4, 4, 6, 6, 5, 5, 8, 11, 1, 10, 9, 3, 3, 2, 2, 7, 7 };
            foreach (int type in typeList)
            {
                listTablestypes.Add(type);
            }
        }

        // For each table, fill the dictionary
        private static void addColumnsToColumnsList(string table)
        {
            string commaSeparatedList = "";
            string columnName = "";
            // The restrictions are catalog, schema and table name, so only this table's columns
            // come back.
            System.Data.DataTable dataTable = MemoBase.BaseConnection.GetSchema("Columns", new[] { null, null, table });

            columnName = "";
            foreach (DataRow row in dataTable.Rows)
            {
                columnName = row["column_name"].ToString();
                // ID is left out so inserted rows get new keys; OWNERID is supplied separately by
                // copyAndInsertElement. Example: columns ID, OWNERID, X, Y give "X,Y".
                if (columnName != "ID" && columnName != "OWNERID")
                {
                    if (commaSeparatedList.Length == 0)
                    {
                        commaSeparatedList = columnName;
                    }
                    else
                    {
                        commaSeparatedList = commaSeparatedList + "," + columnName;
                    }
                }
            }
            // If the schema returns no rows, columnName stays empty and the exception is thrown.
            if (columnName.Length == 0)
            {
                throw new Exception("error 121");
            }

            // Dictionary.Add throws if a table name appears twice in tables.
            columnList.Add(table, commaSeparatedList);
        }

        // Constructor
        static ExercisesTreeView()
        {
            // Table list
            tables = new string[]{ "PSCHECKBOXGROUPELEMENTITEMS", "PSCHECKBOXGROUPELEMENTS", "PSDRAGANDDROPELEMENTITEMS",
                                "PSDRAGANDDROPELEMENTS", "PSDROPLISTELEMENTITEMS", "PSDROPLISTELEMENTS", "PSIMAGEELEMENTS",
                                "PSINFOELEMENTS", "PSLABELELEMENTS", "PSNOTEELEMENTS", "PSPLAYELEMENTS", "PSRADIOGROUPELEMENTITEMS",
                                "PSRADIOGROUPELEMENTS", "PSTEXTELEMENTITEMS", "PSTEXTELEMENTS", "PSUNDERLINEELEMENTITEMS", "PSUNDERLINEELEMENTS" };

            // Must exist before initializeColumnList fills it. Because this is a static
            // constructor, MemoBase.BaseConnection must be usable on first use of the class, and a
            // schema failure here surfaces as a TypeInitializationException.
            columnList = new Dictionary<string, string>();
            initializeColumnList();
        }

        // TreeView utilities
        internal static TreeNode goToPreviousNode(TreeNode treeNode)
        {
            // Returns the node shown just above in fully expanded depth-first order: the deepest
            // last descendant of the previous sibling, or else the parent. Returns null for the
            // first top-level node.
            if (treeNode == null)
            {
                return null;
            }

            TreeNode output = null;
            TreeNode currentNode = treeNode.PrevNode;

            // Get the previous and go to the deepest node
            if (currentNode != null)
            {

                // Descend through last children until a leaf is reached.
                output = currentNode.LastNode;

                while (output != null)
                {
                    currentNode = output;
                    output = currentNode.LastNode;
                }
                return currentNode;
            }

            // No more previous node, return the previous level
            return treeNode.Parent;
        }

        /// <summary>
        /// Depth-first successor: the first child, else the next sibling, else the next sibling of
        /// the nearest ancestor that has one; null after the last node. Example: for the last child
        /// of the last child of top-level A, it climbs to A and returns A's next sibling.
        /// </summary>
        internal static TreeNode goToNextNode(TreeNode treeNode)
        {
            if (treeNode == null)
            {
                return null;
            }

            // Preset output
            TreeNode output = treeNode.Parent;
            TreeNode currentNode = treeNode.FirstNode;

            // Has children
            if (currentNode != null)
            {
                return currentNode;
            }

            // Has brothers
            currentNode = treeNode.NextNode;
            if (currentNode != null)
            {
                return currentNode;
            }

            // We are in the first level ?
            if (treeNode.Parent == null)
            {
                // A top-level node with neither children nor a next sibling is the end of the
                // tree.
                return null;
            }

            // Try the next for the parent
            currentNode = output.NextNode;

            // Iterate through parents to see if we have a next token
            while (currentNode == null && output != null)
            {
                // Climb one level per pass until an ancestor has a next sibling or the top is
                // passed.
                output = output.Parent;
                if (output == null)
                {
                    currentNode = null;
                    break;
                }
                currentNode = output.NextNode;
            }
            return currentNode;
        }

        /// <summary>
        /// Returns the first top-level node, or null for an empty tree.
        /// </summary>
        internal static TreeNode goToFirstNode(TreeView checkedTreeView)
        {
            TreeNode output = null;
            if (checkedTreeView.Nodes.Count > 0)
            {
                output = checkedTreeView.Nodes[0];
            }
            return output;
        }

        /// <summary>
        /// Returns the last node in display order: the last top-level node, then repeatedly its
        /// last child; null for an empty tree.
        /// </summary>
        internal static TreeNode goToLastNode(TreeView checkedTreeView)
        {
            TreeNode output = null;
            if (checkedTreeView.Nodes.Count > 0)
            {
                output = checkedTreeView.Nodes[checkedTreeView.Nodes.Count - 1];
            }

            if (output != null)
            {
                while (output.LastNode != null)
                {
                    output = output.LastNode;
                }
            }
            return output;
        }
    }
}
