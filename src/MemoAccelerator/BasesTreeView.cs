/*
 * Builds and maintains a WinForms tree of course folders and courses (bases) from the PSSTRUCTURE
 * and PSBASES tables. It applies create, rename, delete and edit actions to both the database and
 * the visible nodes. initialize clears the tree and adds a root node with BaseId 0. It then takes
 * each top-level folder of the logged user, recursively adds its subfolders and courses, and
 * finally attaches courses without a folder to the root. Node kind is told apart only by image
 * index: the root and folders use folderImageIndex, courses use baseImageIndex, and BaseTreeNode
 * carries the row ID. The static members show or edit a course by ID without needing a tree
 * instance.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Data.Common;
using System.Globalization;

namespace MyApplication
{
    class BasesTreeView
    {
        /// <summary>
        /// These image indexes double as node-type markers. Every type check in this class compares
        /// ImageIndex or SelectedImageIndex against them to tell folders (and the root) from
        /// courses.
        /// </summary>
        public const int folderImageIndex = 0;
        public const int baseImageIndex = 1;
        /// <summary>
        /// The root node created by initialize. Courses with no parent folder are attached here, so
        /// initialize must run before addChildElementsToFolder(null).
        /// </summary>
        BaseTreeNode mainNode;
        TreeView treeView;
        /// <summary>
        /// Node to select once loading ends. initialize resets it to null, and any loader whose
        /// node matches the current folder or course overwrites it, so the last match wins.
        /// </summary>
        BaseTreeNode selectedTreeNode;
        public BasesTreeView(TreeView treeView)
        {
            this.treeView = treeView;
        }
        /// <summary>
        /// Rebuilds the whole tree. BeginUpdate and EndUpdate bracket the loading so the control
        /// does not redraw for each added node.
        /// </summary>
        public void initialize()
        {
            selectedTreeNode = null;
            treeView.BeginUpdate();
            treeView.Nodes.Clear();
            string p_name = "";
            int folderId = 0;
            BaseTreeNode myTreeNode = null;
            myTreeNode = new BaseTreeNode("ALL COURSES");
            treeView.Nodes.Add(myTreeNode);
            myTreeNode.ImageIndex = folderImageIndex;
            myTreeNode.SelectedImageIndex = folderImageIndex;
            // BaseId 0 on the root is the same value the queries use for no parent folder
            // (PARENTFOLDERID '0').
            myTreeNode.BaseId = 0;
            mainNode = myTreeNode;
            //Get all base folders
            string sqlComm = "SELECT ID,FOLDERNAME FROM PSSTRUCTURE WHERE PARENTFOLDERID='0' AND USERID='" + ProgramParameters.LoggedUserId.ToString(CultureInfo.InvariantCulture) + "'";
            // Top-level folders are rows with PARENTFOLDERID 0 for the logged user. Deeper levels
            // are found by addChildFolders, which filters by parent ID only.
            DbDataReader dtReader = MemoBase.GetDataReader(sqlComm);
            while (dtReader.Read())
            {
                folderId = dtReader.GetInt32(0);
                p_name = dtReader.GetString(1);
                myTreeNode = new BaseTreeNode(p_name);
                mainNode.Nodes.Add(myTreeNode);
                myTreeNode.ImageIndex = folderImageIndex;
                myTreeNode.SelectedImageIndex = folderImageIndex;
                myTreeNode.BaseId = folderId;
                // A folder is preselected only when a folder is current (CurrentFolderId > 0) and
                // no course is (CurrentBaseId == 0). addChildElementsToFolder uses the mirrored
                // test for courses, so folders and courses can never both match.
                if (ProgramParameters.CurrentFolderId > 0 && ProgramParameters.CurrentBaseId == 0 && myTreeNode.BaseId == ProgramParameters.CurrentFolderId)
                {
                    selectedTreeNode = myTreeNode;
                }
                //Get child folders
                addChildFolders(myTreeNode);
                //Get Bases in folder
                addChildElementsToFolder(myTreeNode);
                myTreeNode.ExpandAll();
            }            
            //Get Bases without parent
            addChildElementsToFolder(null);
            //Expand all
            mainNode.ExpandAll();
            // TreeView.Sort orders each level by node text unless a node sorter is set. It runs
            // once after every node is added.
            treeView.Sort();
            treeView.EndUpdate();

            // When nothing matched the current folder or course, the root is selected instead.
            if (selectedTreeNode == null)
            {
                treeView.SelectedNode = mainNode;
            }
            else
            {
                treeView.SelectedNode = selectedTreeNode;
            }
        }
        /// <summary>
        /// Adds childrens_folders to parentNode
        /// </summary>
        public void addChildFolders(BaseTreeNode parentNode)
        {
            BaseTreeNode myTreeNode = null;
            string p_name = "";
            int folderId = 0;
            //Load folders
            string sqlComm = "SELECT ID,FOLDERNAME FROM PSSTRUCTURE WHERE PARENTFOLDERID='" + parentNode.BaseId + "'";
            DbDataReader dtReader = MemoBase.GetDataReader(sqlComm);
            while (dtReader.Read())
            {
                folderId = dtReader.GetInt32(0);
                p_name = dtReader.GetString(1);
                myTreeNode = new BaseTreeNode(p_name);
                parentNode.Nodes.Add(myTreeNode);
                myTreeNode.ImageIndex = folderImageIndex;
                myTreeNode.SelectedImageIndex = folderImageIndex;
                myTreeNode.BaseId = folderId;
                if(ProgramParameters.CurrentFolderId > 0 && ProgramParameters.CurrentBaseId == 0 && myTreeNode.BaseId == ProgramParameters.CurrentFolderId)
                {
                    selectedTreeNode = myTreeNode;
                }
                //Get child folders 
                addChildFolders(myTreeNode);
                addChildElementsToFolder(myTreeNode);
                // Each nested folder is expanded as it is built, matching the top-level loop in
                // initialize.
                myTreeNode.ExpandAll();
            }
        }
        /// <summary>
        /// Adds course nodes under parentNode. A null parentNode keeps parentFolderId at 0, so
        /// courses with PARENTFOLDERID '0' are loaded and attached to mainNode instead; initialize
        /// uses this for courses outside any folder.
        /// </summary>
        public void addChildElementsToFolder(BaseTreeNode parentNode)
        {
            BaseTreeNode myTreeNode = null;
            string p_name = "";
            int base_id = 0;
            int parentFolderId = 0;
            if (parentNode != null)
            {
                parentFolderId = Convert.ToInt32(parentNode.BaseId, CultureInfo.InvariantCulture);
            }
            //Load bases
            string sqlComm = "SELECT ID,NAME FROM PSBASES WHERE PARENTFOLDERID='" + parentFolderId.ToString(CultureInfo.InvariantCulture) + "' AND USERID='" + ProgramParameters.LoggedUserId.ToString(CultureInfo.InvariantCulture) + "'";
            DbDataReader dtReader = MemoBase.GetDataReader(sqlComm);
            while (dtReader.Read())
            {
                base_id = dtReader.GetInt32(0);
                p_name = dtReader.GetString(1);
                myTreeNode = new BaseTreeNode(p_name);
                // The null check repeats the earlier branch choice: courses queried with parent 0
                // go under the root node.
                if(parentNode!=null)
                {
                    parentNode.Nodes.Add(myTreeNode);
                }
                else
                {
                    mainNode.Nodes.Add(myTreeNode);
                }
                myTreeNode.ImageIndex = baseImageIndex;
                myTreeNode.SelectedImageIndex = baseImageIndex;
                myTreeNode.BaseId = base_id;
                // A course is preselected only when no folder is current and its ID equals
                // CurrentBaseId.
                if (ProgramParameters.CurrentFolderId == 0 && ProgramParameters.CurrentBaseId > 0 && myTreeNode.BaseId == ProgramParameters.CurrentBaseId)
                {
                    selectedTreeNode = myTreeNode;
                }
            }
        }
        /// <summary>
        /// Depth-first search for a course node with the given ID, selecting it when found. break
        /// ends only the loop at this level; the callers' loops keep going. When nothing matches,
        /// the selection is left unchanged.
        /// </summary>
        private void checkNodesRecursive(TreeNode _node, int baseId)
        {
            foreach (BaseTreeNode tn in _node.Nodes)
            {
                if(tn.ImageIndex == baseImageIndex && baseId == tn.BaseId)
                {
                    treeView.SelectedNode = tn;
                    break;
                }
                checkNodesRecursive(tn, baseId);
            }
        }
        /// <summary>
        /// An ID of 0 selects the root. Any other ID searches the tree below the root, which
        /// requires the tree to have been initialized, since Nodes[0] is read directly.
        /// </summary>
        public void setBase(int baseId)
        {
            if(baseId == 0 && treeView.Nodes.Count > 0)
            {
                treeView.SelectedNode = treeView.Nodes[0];
            }
            else
            {
                checkNodesRecursive(treeView.Nodes[0], baseId);
            }
        }
        /// <summary>
        /// Asks for a folder name and inserts it beneath a target chosen from the selection. With
        /// the root selected, the target is the root. With a folder selected, the target is that
        /// folder. With a course selected, the target is the course's parent; for example, a course
        /// inside folder 7 yields PARENTFOLDERID 7, and a course at top level yields 0.
        /// </summary>
        public void addNewFolders()
        {
            EditStringForm esf = new EditStringForm();
            esf.init("Folder Name", "");
            if (esf.ShowDialog() == DialogResult.OK)
            {
                treeView.BeginUpdate();
                BaseTreeNode originalSelectedNode = treeView.SelectedNode as BaseTreeNode;
                BaseTreeNode currentTreeNode = treeView.Nodes[0] as BaseTreeNode;
                int parentFolderId = 0;
                // This assumes a node is selected, because the selected node's image index and
                // parent are read without a null check.
                if (originalSelectedNode != treeView.Nodes[0])
                {
                    if (originalSelectedNode.SelectedImageIndex == folderImageIndex)
                    {
                        currentTreeNode = originalSelectedNode;
                    }
                    else
                    {
                        currentTreeNode = originalSelectedNode.Parent as BaseTreeNode;
                    }

                    // parentFolderId stays 0 whenever the resolved target is the root.
                    if (currentTreeNode != treeView.Nodes[0])
                    {
                        parentFolderId = currentTreeNode.BaseId;
                    }
                }
                // Doubling apostrophes keeps a name such as O'Brien inside the SQL string literal.
                string sqlComm = "INSERT INTO PSSTRUCTURE(USERID,PARENTFOLDERID,FOLDERNAME)" + " VALUES('" +
                    ProgramParameters.LoggedUserId + "','" + parentFolderId + "','" + esf.Value.Replace("'", "''") + "')";
                // The ID of the inserted row becomes the new node's BaseId, so later edits and
                // deletes can address that row.
                int folderId = MemoBase.ExecuteNonQueryAndGetLastId(sqlComm);
                BaseTreeNode myTreeNode = new BaseTreeNode(esf.Value);
                myTreeNode.BaseId = folderId;
                myTreeNode.ImageIndex = folderImageIndex;
                myTreeNode.SelectedImageIndex = folderImageIndex;
                // The new node is appended to the target's children and selected. No re-sort is
                // requested here.
                currentTreeNode.Nodes.Add(myTreeNode);
                treeView.SelectedNode = myTreeNode;
                treeView.EndUpdate();

            }
        }
        /// <summary>
        /// Passes the selected node's ID to deleteFolder. deleteFolder matches that ID only against
        /// folder nodes below the root.
        /// </summary>
        public void deleteSelectedFolder()
        {
            
            if(treeView.SelectedNode != null)
            {
                deleteFolder((treeView.SelectedNode as BaseTreeNode).BaseId);
            }
        }
        /// <summary>
        /// Removes the folder node, with its whole subtree, from the view and deletes its row. Its
        /// direct subfolders and courses are then moved to top level in the database. They are not
        /// shown again until the tree is rebuilt.
        /// </summary>
        private void deleteFolder(int folderId)
        {
            BaseTreeNode sn = getFolderById(treeView.Nodes[0] as BaseTreeNode, folderId);
            int _folderid = sn.BaseId;

            // Selection moves to the root before removal, so it is not left on a node that leaves
            // the tree.
            treeView.SelectedNode = treeView.Nodes[0];
            treeView.Nodes.Remove(sn);

            string sqlComm = "";
            sqlComm = "DELETE FROM PSSTRUCTURE WHERE ID='" + _folderid + "'";
            MemoBase.ExecuteNonQuery(sqlComm);

            // Only direct children are reparented to 0. Deeper descendants keep pointing at those
            // children, so they stay nested under them.
            sqlComm = "UPDATE PSSTRUCTURE SET PARENTFOLDERID='0' WHERE PARENTFOLDERID='" + _folderid + "'";
            MemoBase.ExecuteNonQuery(sqlComm);

            sqlComm = "UPDATE PSBASES SET PARENTFOLDERID='0' WHERE PARENTFOLDERID='" + _folderid + "'";
            MemoBase.ExecuteNonQuery(sqlComm);
        }
        /// <summary>
        /// Depth-first search below parentNode, excluding parentNode itself. It returns the first
        /// folder-image node with the ID, or null when none matches.
        /// </summary>
        private BaseTreeNode getFolderById(BaseTreeNode parentNode, int folderId)
        {
            foreach (BaseTreeNode tn in parentNode.Nodes)
            {
                if (tn.ImageIndex == folderImageIndex && folderId == tn.BaseId)
                {
                    return tn;
                }
                BaseTreeNode nd = getFolderById(tn, folderId);
                if(nd != null)
                {
                    return nd;
                }
            }
            return null;
        }
        /// <summary>
        /// Renames the selected node from a dialog and writes the name to PSSTRUCTURE by the node's
        /// BaseId. The new text is set on the node before the update and before sorting.
        /// </summary>
        public void editSelectedFolder()
        {
            if(treeView.SelectedNode != null)
            {
                EditStringForm esf = new EditStringForm();
                esf.init("Folder Name", (treeView.SelectedNode as BaseTreeNode).Text);
                if (esf.ShowDialog() == DialogResult.OK)
                {
                    (treeView.SelectedNode as BaseTreeNode).Text = esf.Value;
                    string sqlComm = "UPDATE PSSTRUCTURE SET FOLDERNAME='" + esf.Value.Replace("'", "''") + "' WHERE ID='" + 
                        (treeView.SelectedNode as BaseTreeNode).BaseId + "'";
                    MemoBase.ExecuteNonQuery(sqlComm);
                    // The reference is kept before Sort so the renamed node can be reselected
                    // afterwards.
                    BaseTreeNode myTreeNode = (treeView.SelectedNode as BaseTreeNode);
                    treeView.Sort();
                    treeView.SelectedNode = myTreeNode;

                }
            }
        }
        /// <summary>
        /// Creates a course under the same target that addNewFolders would choose. The row's
        /// ACTIVE, LEARNINGORDER, TODAYNEWEXERCISES and TODAYDATE start at '0'. The description is
        /// written separately once the row ID is known.
        /// </summary>
        public void addNewBase()
        {
            NewBaseForm nf = new NewBaseForm();
            // Init is called with 0 here, while the edit paths pass the course ID.
            nf.Init(0);
            if(nf.ShowDialog() == DialogResult.OK)
            {
                treeView.BeginUpdate();
                BaseTreeNode originalSelectedNode = treeView.SelectedNode as BaseTreeNode;
                BaseTreeNode currentTreeNode = treeView.Nodes[0] as BaseTreeNode;
                int parentFolderId = 0;
                if(originalSelectedNode != treeView.Nodes[0])
                {
                    if(originalSelectedNode.SelectedImageIndex == folderImageIndex)
                    {
                        currentTreeNode = originalSelectedNode;
                    }
                    else
                    {
                        currentTreeNode = originalSelectedNode.Parent as BaseTreeNode;
                    }

                    if(currentTreeNode != treeView.Nodes[0])
                    {
                        parentFolderId = currentTreeNode.BaseId;
                    }
                }
                string sqlComm = "INSERT INTO PSBASES(USERID,PARENTFOLDERID,NAME,INFOBACKGROUNDCOLOR,LEARNGROUP,ACTIVE,LEARNINGORDER,TODAYNEWEXERCISES,TODAYDATE)" + " VALUES('" +
                    ProgramParameters.LoggedUserId + "','" + parentFolderId + "','" + nf.nameTextEdit.Text.Replace("'", "''") + "','" +
                    nf.descriptionRichTextBox.BackColor.ToArgb() + "','" + ((int)nf.learningGroupSpinEdit.Value) + "','0','0','0','0')";
                // The INFO column is written by row ID, so it can only be filled after the insert
                // returns base_id.
                int base_id = MemoBase.ExecuteNonQueryAndGetLastId(sqlComm);
                UTF8Encoding encoding = new UTF8Encoding();
                // The RTF text is stored as UTF-8 bytes, and the read paths decode it with the
                // same encoding.
                Byte[] bytes = encoding.GetBytes(nf.descriptionRichTextBox.Rtf.ToString(CultureInfo.InvariantCulture));
                MemoBase.UpdatePicture("PSBASES", base_id, "INFO", bytes);
                BaseTreeNode myTreeNode = new BaseTreeNode(nf.nameTextEdit.Text);
                myTreeNode.BaseId = base_id;
                myTreeNode.ImageIndex = baseImageIndex;
                myTreeNode.SelectedImageIndex = baseImageIndex;
                // The new course node is appended to the resolved target, which is the root when
                // parentFolderId is 0.
                currentTreeNode.Nodes.Add(myTreeNode);
                treeView.SelectedNode = myTreeNode;
                treeView.EndUpdate();
            }
        }
        /// <summary>
        /// Get count of Courses(bases) in Folder recursively (count courses in subfolders too)
        /// </summary>
        static private int countOfCourses = 0;
        /// <summary>
        /// Counts course-image nodes among all descendants, not the node itself. For example, a
        /// folder holding 2 courses plus a subfolder with 1 course adds 3.
        /// </summary>
        static private void getCoursesInTreeNode(TreeNode treeNode)
        {
            foreach (TreeNode tn in treeNode.Nodes)
            {
                if ((tn as BaseTreeNode).SelectedImageIndex == baseImageIndex)
                {
                    countOfCourses++;
                }
                getCoursesInTreeNode(tn);
            }
        }
        /// <summary>
        /// Shows details for a node. For a course, it loads the stored name, color, group and
        /// description into NewBaseForm in information mode; the dialog result is ignored and
        /// nothing is saved. For a folder or the root, it reports how many courses lie anywhere
        /// beneath it. Nodes that are not BaseTreeNode are ignored.
        /// </summary>
        static public void ShowInfo(TreeNode treeNode)
        {
            BaseTreeNode btn = treeNode as BaseTreeNode;
            if(btn == null)
            {
                return;
            }
            if (btn.SelectedImageIndex == baseImageIndex)
            {
                int id = btn.BaseId;
                string sqlComm = "SELECT NAME,INFOBACKGROUNDCOLOR,LEARNGROUP FROM PSBASES WHERE ID='" + id + "' ";
                string p_name = "";
                int p_infoBackground = 0;
                int p_learnGroup = 0;
                DbDataReader dtReader = MemoBase.GetDataReader(sqlComm);
                // When no row is found, the form gets an empty name, background 0 and group 0.
                if (dtReader.Read())
                {
                    p_name = dtReader.GetString(dtReader.GetOrdinal("NAME"));
                    p_infoBackground = dtReader.GetInt32(dtReader.GetOrdinal("INFOBACKGROUNDCOLOR"));
                    p_learnGroup = dtReader.GetInt32(dtReader.GetOrdinal("LEARNGROUP"));
                }
                NewBaseForm nf = new NewBaseForm();
                nf.Init(id);
                nf.nameTextEdit.Text = p_name;
                // A stored value of 0 is read as no saved color, so the form keeps its default
                // background.
                if (p_infoBackground != 0)
                {
                    nf.descriptionRichTextBox.BackColor = System.Drawing.Color.FromArgb(p_infoBackground);
                }
                nf.learningGroupSpinEdit.Value = p_learnGroup;
                Byte[] bytes = null;
                //Load description Rtf
                string sRtfInfo = "";
                bytes = MemoBase.LoadPicture("PSBASES", id, "INFO");
                UTF8Encoding encoding = new UTF8Encoding();
                sRtfInfo = encoding.GetString(bytes);
                nf.descriptionRichTextBox.Rtf = sRtfInfo;
                nf.OnlyInformationInit(id);
                nf.ShowDialog();
            }
            else if (btn.SelectedImageIndex == folderImageIndex)
            {
                countOfCourses = 0;
                getCoursesInTreeNode(btn);
                DevExpress.XtraEditors.XtraMessageBox.Show("Foldder: " + btn.Text + " . It contains " + countOfCourses + " course(s).", "MemoAccelerator", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// Edits a course by ID without touching any tree. IDs of 0 or below are ignored. On OK it
        /// saves the name, color and group, then rewrites the RTF description.
        /// </summary>
        static public void editBase(int baseId)
        {
            if (baseId <= 0)
            {
                return;
            }
            string sqlComm = "SELECT NAME,INFOBACKGROUNDCOLOR,LEARNGROUP FROM PSBASES WHERE ID='" + baseId + "' ";
            string p_name = "";
            int p_infoBackground = 0;
            int p_learnGroup = 0;
            DbDataReader dtReader = MemoBase.GetDataReader(sqlComm);
            if (dtReader.Read())
            {
                p_name = dtReader.GetString(dtReader.GetOrdinal("NAME"));
                p_infoBackground = dtReader.GetInt32(dtReader.GetOrdinal("INFOBACKGROUNDCOLOR"));
                p_learnGroup = dtReader.GetInt32(dtReader.GetOrdinal("LEARNGROUP"));
            }
            NewBaseForm nf = new NewBaseForm();
            nf.Init(baseId);
            nf.nameTextEdit.Text = p_name;
            if (p_infoBackground != 0)
            {
                nf.descriptionRichTextBox.BackColor = System.Drawing.Color.FromArgb(p_infoBackground);
            }
            nf.learningGroupSpinEdit.Value = p_learnGroup;
            Byte[] bytes = null;
            //Load description Rtf
            string sRtfInfo = "";
            bytes = MemoBase.LoadPicture("PSBASES", baseId, "INFO");
            UTF8Encoding encoding = new UTF8Encoding();
            sRtfInfo = encoding.GetString(bytes);
            nf.descriptionRichTextBox.Rtf = sRtfInfo;
            if (nf.ShowDialog() == DialogResult.OK)
            {
                sqlComm = "UPDATE PSBASES SET NAME='" + nf.nameTextEdit.Text.Replace("'", "''") + "',INFOBACKGROUNDCOLOR='" + nf.descriptionRichTextBox.BackColor.ToArgb() +
                                "',LEARNGROUP='" + ((int)nf.learningGroupSpinEdit.Value) + "'" + " WHERE ID='" + baseId + "'";
                MemoBase.ExecuteNonQuery(sqlComm);
                //Insert description Rtf
                encoding = new UTF8Encoding();
                bytes = encoding.GetBytes(nf.descriptionRichTextBox.Rtf.ToString(CultureInfo.InvariantCulture));
                MemoBase.UpdatePicture("PSBASES", baseId, "INFO", bytes);

            }
        }
        /// <summary>
        /// Same load, edit and save flow as editBase, but for the selected node. It also sets the
        /// node's text to the saved name and re-sorts. The selected node's BaseId must be a course
        /// ID, since it is used against PSBASES.
        /// </summary>
        public void editSelectedBase()
        {
            if(treeView.SelectedNode != null)
            {
                int id = (treeView.SelectedNode as BaseTreeNode).BaseId;
                string sqlComm = "SELECT NAME,INFOBACKGROUNDCOLOR,LEARNGROUP FROM PSBASES WHERE ID='" + id + "' ";
                string p_name = "";
                int p_infoBackground = 0;
                int p_learnGroup = 0;
                DbDataReader dtReader = MemoBase.GetDataReader(sqlComm);
                if (dtReader.Read())
                {
                    p_name = dtReader.GetString(dtReader.GetOrdinal("NAME"));
                    p_infoBackground = dtReader.GetInt32(dtReader.GetOrdinal("INFOBACKGROUNDCOLOR"));
                    p_learnGroup = dtReader.GetInt32(dtReader.GetOrdinal("LEARNGROUP"));
                }
                NewBaseForm nf = new NewBaseForm();
                nf.Init(id);
                nf.nameTextEdit.Text = p_name;
                if(p_infoBackground != 0)
                {
                    nf.descriptionRichTextBox.BackColor = System.Drawing.Color.FromArgb(p_infoBackground);
                }
                nf.learningGroupSpinEdit.Value = p_learnGroup;
                Byte[] bytes = null;
                //Load description Rtf
                string sRtfInfo = "";
                bytes = MemoBase.LoadPicture("PSBASES", id, "INFO");
                UTF8Encoding encoding = new UTF8Encoding();
                sRtfInfo = encoding.GetString(bytes);
                nf.descriptionRichTextBox.Rtf = sRtfInfo;
                if (nf.ShowDialog() == DialogResult.OK)
                {
                    sqlComm = "UPDATE PSBASES SET NAME='" + nf.nameTextEdit.Text.Replace("'", "''") + "',INFOBACKGROUNDCOLOR='" + nf.descriptionRichTextBox.BackColor.ToArgb() + 
                        "',LEARNGROUP='" + ((int)nf.learningGroupSpinEdit.Value) + "'" + " WHERE ID='" + id + "'";
                    MemoBase.ExecuteNonQuery(sqlComm);
                    //Insert description Rtf
                    encoding = new UTF8Encoding();
                    bytes = encoding.GetBytes(nf.descriptionRichTextBox.Rtf.ToString(CultureInfo.InvariantCulture));
                    MemoBase.UpdatePicture("PSBASES", id, "INFO", bytes);
                    (treeView.SelectedNode as BaseTreeNode).Text = nf.nameTextEdit.Text;
                    BaseTreeNode myTreeNode = (treeView.SelectedNode as BaseTreeNode);
                    treeView.Sort();
                    treeView.SelectedNode = myTreeNode;
                }
            }
        }
    }
    /// <summary>
    /// TreeNode that carries the database row ID. It is 0 for the root, a PSSTRUCTURE ID for
    /// folders and a PSBASES ID for courses.
    /// </summary>
    class BaseTreeNode : TreeNode
    {
        public BaseTreeNode(String text)
            : base(text)
        {
            BaseId = 0;
        }
        public int BaseId { get; set; }
    }
}
