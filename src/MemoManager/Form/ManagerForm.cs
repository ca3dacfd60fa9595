/*
 * Drives the course-manager window, which holds a tree of folders and courses on the left and the
 * exercise tree of the selected course on the right, with info labels below. Selecting a course
 * node sets ProgramParameters.CurrentBaseId, reloads the exercise tree and refreshes both info
 * panels. Selecting an exercise refreshes only the exercise panel. Drag and drop can reorder
 * exercises, which rewrites PARENTID and INDEXNUMBER in PSEXERCISES, move courses and folders into
 * other folders, or copy the checked exercises into another course. Remove, clear-progress and
 * copy walk the checked nodes recursively and write through MemoBase, then set
 * forceToReloadMainForm so the main form redraws.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraTab;
using DevExpress.XtraEditors;
using System.Data.SqlClient;
using System.Data.Common;
using System.Globalization;
using System.Security;
using System.Drawing;

namespace MyApplication
{
    public partial class ManagerForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Wraps coursesTreeView and loads it. It is created in initialize, so the folder and
        /// course buttons and menu items need initialize to have run first.
        /// </summary>
        private BasesTreeView basesTreeView;
        /// <summary>
        /// Set as a side effect of getCountOfSelectedItems to the first checked node in depth-first
        /// order, with a parent before its children. btnDelete_Click reads it right after counting.
        /// </summary>
        private TreeNode firstSelectedItem;

        /// <summary>
        /// Only builds the controls; the course tree is filled later by initialize.
        /// </summary>
        public ManagerForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Creates the wrapper on the first call only, so later calls reuse it and just reload the
        /// course tree from storage.
        /// </summary>
        public void initialize()
        {
            if (basesTreeView == null)
            {
                basesTreeView = new BasesTreeView(coursesTreeView);
            }
            basesTreeView.initialize();
        }

        /// <summary>
        /// Folders hold no exercises, so showing one only empties the exercise tree.
        /// </summary>
        private void showFolder()
        {
            // clearing indexTreeView nodes
            indexTreeView.Nodes.Clear();
        }

        /// <summary>
        /// showExercises sets ProgramParameters.CurrentBaseId before calling this. exerciseId is
        /// passed on to the loader. The count check keeps Nodes[0] from being read on an empty
        /// course; after loading, the first root node is selected.
        /// </summary>
        private void showBase(int exerciseId)
        {
            // clearing indexTreeView nodes
            indexTreeView.Nodes.Clear();

            if (ExercisesTreeView.getCountOfExersises() > 0)
            {
                ExercisesTreeView.getExercisesToTreeView(indexTreeView, exerciseId);
                indexTreeView.SelectedNode = indexTreeView.Nodes[0];
            }
        }

        /// <summary>
        /// The order matters: showExercises fills indexTreeView first, so the exercise lookups
        /// below see the new course's nodes.
        /// </summary>
        private void coursesTreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            BaseTreeNode selectedBaseTreeNode = (BaseTreeNode)e.Node;

            showExercises(selectedBaseTreeNode, 0);
            // the current course changed: the main form must show it too
            ProgramParameters.MainFormPointer.forceToReloadMainForm = true;

            bool courseCorrectlySelected = false;
            // Only a node whose SelectedImageIndex is the Base image counts as a course. A folder
            // or a null node falls through and the course labels show "-".
            if (selectedBaseTreeNode != null && selectedBaseTreeNode.SelectedImageIndex == (int)ShowingImages.Base)
            {
                readCourseInformationOnTabPage(selectedBaseTreeNode.BaseId);
                courseCorrectlySelected = true;
            }
            if (!courseCorrectlySelected)
            {
                readCourseInformationOnTabPage(0);
            }
            // The exercise panel is blanked first. refreshExerciseInfo then fills it again if an
            // IDTreeNode ends up selected.
            readExerciseInformationOnTabPage(0);

            // This covers a load that leaves nothing selected but did add nodes, so the first root
            // node becomes the current exercise.
            if (indexTreeView.SelectedNode == null && indexTreeView.Nodes.Count > 0)
            {
                indexTreeView.SelectedNode = indexTreeView.Nodes[0];
            }
            refreshExerciseInfo();
        }

        /// <summary>
        /// The node's ImageIndex picks the branch. A folder sets CurrentBaseId to 0 and disables
        /// the exercise buttons. A course stores its BaseId and loads its exercises. BeginUpdate
        /// and EndUpdate stop the tree from redrawing while it is cleared and refilled.
        /// </summary>
        private void showExercises(BaseTreeNode baseTreeNode, int exerciseId)
        {
            indexTreeView.BeginUpdate();
            if (baseTreeNode.ImageIndex == (int)ShowingImages.Folder)
            {
                ProgramParameters.CurrentBaseId = 0;
                showFolder();
                disableButtons();
            }
            else
            {
                ProgramParameters.CurrentBaseId = baseTreeNode.BaseId;
                showBase(exerciseId);
                enableButtons();
            }
            indexTreeView.EndUpdate();
        }

        /// <summary>
        /// Checking a node does not cascade to its children here; only the select-all and
        /// deselect-all buttons set whole subtrees.
        /// </summary>
        private void indexTreeView_AfterCheck(object sender, TreeViewEventArgs e)
        {

        }

        private void indexTreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            refreshExerciseInfo();
        }

        /// <summary>
        /// Only an IDTreeNode counts as an exercise. No selection, or a node of another type,
        /// resets the panel to "-" and a zero progress bar.
        /// </summary>
        private void refreshExerciseInfo()
        {
            bool exerciseCorrectlySelected = false;
            if (indexTreeView.SelectedNode != null)
            {
                IDTreeNode idTreeNode = indexTreeView.SelectedNode as IDTreeNode;
                if (idTreeNode != null)
                {
                    exerciseCorrectlySelected = true;
                    readExerciseInformationOnTabPage(idTreeNode.Id);
                }
            }
            if (!exerciseCorrectlySelected)
            {
                readExerciseInformationOnTabPage(0);
            }
        }

        /// <summary>
        /// The node under the pointer is selected on any mouse button, so starting a drag also
        /// makes the dragged node the selected one.
        /// </summary>
        private void indexTreeView_MouseDown(object sender, MouseEventArgs e)
        {
            IDTreeNode clickedIDTreeNode = indexTreeView.GetNodeAt(e.X, e.Y) as IDTreeNode;
            if (clickedIDTreeNode != null)
            {
                indexTreeView.SelectedNode = clickedIDTreeNode;
            }
        }

        /// <summary>
        /// The node object itself is the drag payload, and DragOver and DragDrop read it back with
        /// GetData(typeof(IDTreeNode)). Copy is the effect used even though in this tree the drop
        /// moves the node.
        /// </summary>
        private void indexTreeView_ItemDrag(object sender, ItemDragEventArgs e)
        {
            DoDragDrop(e.Item, DragDropEffects.Copy);
        }

        /// <summary>
        /// Runs on every pointer move during a drag. It sets Copy only for a legal target, and it
        /// updates the mode label with the same rules DragDrop applies.
        /// </summary>
        private void indexTreeView_DragOver(object sender, DragEventArgs e)
        {
            // clearing Drag Effects
            e.Effect = DragDropEffects.None;

            // convert the point from the screen to a client point
            Point point = indexTreeView.PointToClient(new Point(e.X, e.Y));

            // getting hovered IDTreeNode
            IDTreeNode hoveredTreeNode = indexTreeView.GetNodeAt(point) as IDTreeNode;
            // getting drag source IDTreeNode (could be an Exercise or a Presentation)
            IDTreeNode dragTreeNode = (IDTreeNode)e.Data.GetData(typeof(IDTreeNode));

            // Controls the label's visibility at the end. It stays false unless one of the two
            // branches accepts the target.
            bool goodDragging = false;

            // The hovered node and the payload must both be IDTreeNodes, and a node cannot be
            // dropped on itself. A payload from the course tree reads back as null here and is
            // refused.
            if ((hoveredTreeNode != null) && (hoveredTreeNode != dragTreeNode) && (dragTreeNode != null))
            {
                // calculating where could be changed indent to drag item
                int indent = hoveredTreeNode.Level * indexTreeView.Indent + indexTreeView.Indent * 2 + baseImageList.ImageSize.Width;

                // The horizontal pointer position picks the drop mode. Indent is the x where the
                // hovered node's text starts: with Indent 19, 16-pixel images and Level 1, it is
                // 19 + 38 + 16 = 73. Right of x=73 nests the node as a child; at or left of it,
                // the node is inserted before the hovered node as a sibling.
                if (point.X > indent) // we want to drag as a children (a level below)
                {
                    // infinite loop could cause only drag and drop to the inside node meanwhile eventual to the parent node can be caused infinite loop too.
                    // parents and children cannot change their roles. We must mind about it.
                    if (!ExercisesTreeView.isIDTreeNodeDirectParent(dragTreeNode, hoveredTreeNode) && 
                        !ExercisesTreeView.isIDTreeNodeIndirectParent(hoveredTreeNode, dragTreeNode))
                    {
                        // Copy is the only effect this form accepts. The label text tells the user
                        // which of the two modes the drop will use.
                        e.Effect = DragDropEffects.Copy;
                        dragModeLabel.Text = "insert as a child";
                        goodDragging = true;
                    }
                }
                else
                {
                    // infinite loop could cause drag and drop only of itself between children and only of children to parent
                    // other moves are considered as 'deserted' and are not allowed.
                    if (!ExercisesTreeView.isIDTreeNodeIndirectParent(hoveredTreeNode, dragTreeNode))
                    {
                        e.Effect = DragDropEffects.Copy;
                        dragModeLabel.Text = "insert";
                        goodDragging = true;
                    }
                }
            }

            // The label shows only while a legal target is under the pointer. DragLeave and
            // DragDrop hide it again.
            dragModeLabel.Visible = goodDragging;
        }

        /// <summary>
        /// Nothing is carried over from DragOver, so the target node, the mode and the same
        /// ExercisesTreeView checks are all worked out again from the drop point.
        /// </summary>
        private void indexTreeView_DragDrop(object sender, DragEventArgs e)
        {
            dragModeLabel.Visible = false;

            // clearing Drag Effects
            e.Effect = DragDropEffects.None;

            // convert the point from the screen to a client point
            Point point = indexTreeView.PointToClient(new Point(e.X, e.Y));

            // getting hovered IDTreeNode
            IDTreeNode hoveredTreeNode = indexTreeView.GetNodeAt(point) as IDTreeNode;
            // getting drag source IDTreeNode (could be an Exercise or a Presentation)
            IDTreeNode dragTreeNode = (IDTreeNode)e.Data.GetData(typeof(IDTreeNode));

            // The checks and indent formula below must stay identical to DragOver, so that a drop
            // happens only where the label promised it.
            if ((hoveredTreeNode != null) && (hoveredTreeNode != dragTreeNode))
            {
                // calculating where could be changed indent to drag item
                int indent = hoveredTreeNode.Level * indexTreeView.Indent + indexTreeView.Indent * 2 + baseImageList.ImageSize.Width;
                // Child mode: the node is appended as the last child of the hovered node, in the
                // tree and in the database.
                if (point.X > indent) // we want to drag as a children (a level below)
                {
                    // infinite loop could cause only drag and drop to the inside node meanwhile eventual to the parent node can be caused infinite loop too.
                    // parents and children cannot change their roles. We must mind about it.
                    if (!ExercisesTreeView.isIDTreeNodeDirectParent(dragTreeNode, hoveredTreeNode) && 
                        !ExercisesTreeView.isIDTreeNodeIndirectParent(hoveredTreeNode, dragTreeNode))
                    {

                        // Paired with the EndUpdate below. The tree is changed first and the
                        // database rows are rewritten after.
                        indexTreeView.BeginUpdate();

                        // remove only from source parent
                        dragTreeNode.Remove();

                        // adding to the target parent
                        hoveredTreeNode.Nodes.Add(dragTreeNode);
                        // Expands ancestors as needed so the moved node is visible, then selects
                        // it, which also refreshes the exercise panel through AfterSelect.
                        dragTreeNode.EnsureVisible();
                        indexTreeView.SelectedNode = dragTreeNode;

                        // correcting database
                        string sqlQuery = "";
                        // The new INDEXNUMBER is one past the highest among the hovered node's
                        // children in the current course, which matches Nodes.Add putting the node
                        // last. For example, children numbered 0, 1 and 4 give 5.
                        int indexNumber = MemoBase.ExecuteNonQueryAndGetInt("SELECT MAX(INDEXNUMBER) AS MAXNUMBER FROM PSEXERCISES WHERE PARENTID='" + hoveredTreeNode.Id + "' AND BASEID='" + ProgramParameters.CurrentBaseId + "'") + 1;
                        // Only the parent and the position change. The exercise keeps its BASEID
                        // because a move inside this tree stays within the current course.
                        sqlQuery = "UPDATE PSEXERCISES SET PARENTID='" + hoveredTreeNode.Id + "',INDEXNUMBER='" + indexNumber + "' WHERE ID='" + dragTreeNode.Id + "'";
                        MemoBase.ExecuteNonQuery(sqlQuery);

                        indexTreeView.EndUpdate();

                        // we must reload the main form graphics
                        ProgramParameters.MainFormPointer.forceToReloadMainForm = true;

                        return;
                    }
                }
                else
                {
                    // infinite loop could cause drag and drop only of itself between children and only of children to parent
                    // other moves are considered as 'deserted' and are not allowed.
                    if (!ExercisesTreeView.isIDTreeNodeIndirectParent(hoveredTreeNode, dragTreeNode))
                    {
                        // Sibling mode: the node takes the hovered node's place, and the hovered
                        // node and later siblings shift down by one.
                        indexTreeView.BeginUpdate();

                        // remove
                        dragTreeNode.Remove();

                        // adding to the hovered parent
                        int nodeIndex = hoveredTreeNode.Index;
                        // nodeIndex is read after Remove, so it already accounts for the gap. With
                        // siblings A, B, C at 0, 1, 2, dropping A onto C gives C index 1, and
                        // inserting there yields B, A, C. A top-level hovered node has no
                        // IDTreeNode parent, so the database parent id stays 0.
                        IDTreeNode parentIDTreeNode = hoveredTreeNode.Parent as IDTreeNode;
                        int parentId = 0;
                        if (parentIDTreeNode != null)
                        {
                            parentIDTreeNode.Nodes.Insert(nodeIndex, dragTreeNode);
                            parentId = parentIDTreeNode.Id;
                        }
                        else
                        {
                            indexTreeView.Nodes.Insert(nodeIndex, dragTreeNode);
                        }
                        dragTreeNode.EnsureVisible();
                        indexTreeView.SelectedNode = dragTreeNode;

                        // correcting database
                        string sqlQuery = "";

                        // Stored order is shifted to match the tree. With stored numbers 0, 1, 2
                        // and the hovered row at 2, rows at 2 or above under the same parent
                        // become 3, and the dragged row then gets 2. The shift must come before
                        // the dragged row is written; otherwise it would be bumped as well.
                        int hoveredIndexNumber = MemoBase.ExecuteNonQueryAndGetInt("SELECT INDEXNUMBER FROM PSEXERCISES WHERE ID='" + hoveredTreeNode.Id + "'");
                        sqlQuery = "UPDATE PSEXERCISES SET INDEXNUMBER=INDEXNUMBER+1 WHERE PARENTID='" + parentId + "' and INDEXNUMBER>='" + hoveredIndexNumber + "' AND BASEID='" + ProgramParameters.CurrentBaseId + "'";
                        MemoBase.ExecuteNonQuery(sqlQuery);
                        sqlQuery = "UPDATE PSEXERCISES SET PARENTID='" + parentId + "',INDEXNUMBER='" + hoveredIndexNumber + "' WHERE ID='" + dragTreeNode.Id + "'";
                        MemoBase.ExecuteNonQuery(sqlQuery);

                        indexTreeView.EndUpdate();

                        // we must reload the main form graphics
                        ProgramParameters.MainFormPointer.forceToReloadMainForm = true;
                    }
                }
            }
        }

        /// <summary>
        /// The first root node is held open, so the folder tree under it can never be hidden.
        /// </summary>
        private void coursesTreeView_BeforeCollapse(object sender, TreeViewCancelEventArgs e)
        {
            if (e.Node == coursesTreeView.Nodes[0])
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Every node except the first root can be dragged. The root stays fixed because the whole
        /// folder tree hangs under it.
        /// </summary>
        private void coursesTreeView_ItemDrag(object sender, ItemDragEventArgs e)
        {
            if ((e.Item as BaseTreeNode) != coursesTreeView.Nodes[0])
            {
                DoDragDrop(e.Item, DragDropEffects.Copy);
            }
        }

        /// <summary>
        /// Selecting on any mouse button makes the node about to be dragged the selected one.
        /// DragOver relies on that when it refuses the selected node as a target.
        /// </summary>
        private void coursesTreeView_MouseDown(object sender, MouseEventArgs e)
        {
            BaseTreeNode clickedBaseTreeNode = coursesTreeView.GetNodeAt(e.X, e.Y) as BaseTreeNode;
            if (clickedBaseTreeNode != null)
            {
                coursesTreeView.SelectedNode = clickedBaseTreeNode;
            }
        }

        /// <summary>
        /// Accepts two kinds of payload: a folder or course node from this tree, or an exercise
        /// node dragged in from indexTreeView.
        /// </summary>
        private void coursesTreeView_DragOver(object sender, DragEventArgs e)
        {
            // clearing Drag Effects
            e.Effect = DragDropEffects.None;

            // convert the point from the screen to a client point
            Point point = coursesTreeView.PointToClient(new Point(e.X, e.Y));

            // getting hovered BaseTreeNode
            BaseTreeNode hoveredBaseTreeNode = coursesTreeView.GetNodeAt(point) as BaseTreeNode;
            // getting drag source BaseTreeNode (could be a Base)
            BaseTreeNode dragBaseTreeNode = (BaseTreeNode)e.Data.GetData(typeof(BaseTreeNode));

            if (dragBaseTreeNode != null)
            {
                // A folder or course may only go into a folder, and never onto the selected node,
                // which is normally the node being dragged.
                if (hoveredBaseTreeNode != null && hoveredBaseTreeNode.ImageIndex == (int)ShowingImages.Folder && hoveredBaseTreeNode != coursesTreeView.SelectedNode)
                { //no drag&drop between exercises nodes
                    BaseTreeNode tempBaseTreeNode = dragBaseTreeNode.Parent as BaseTreeNode;
                    // Both flags mark a refused drop, despite their names. The first means the
                    // folder is already the node's parent, so nothing would change. The second
                    // means the folder lies inside the dragged node, which would make it its own
                    // ancestor.
                    bool goodDragging1 = false; // no drag&drop to folder which is parent to the selected one
                    bool goodDragging2 = false; // no drag&drop to folder which is a child of selected one
                    if (tempBaseTreeNode == hoveredBaseTreeNode)
                    {
                        goodDragging1 = true;
                    }

                    // Walks up from the target toward the root. For Root > F1 > F2, dragging F1
                    // onto F2 meets F1 on the way up, so the drop is refused.
                    tempBaseTreeNode = hoveredBaseTreeNode.Parent as BaseTreeNode;
                    while (tempBaseTreeNode != null)
                    {
                        if (tempBaseTreeNode == dragBaseTreeNode)
                        {
                            goodDragging2 = true;
                            break;
                        }
                        tempBaseTreeNode = tempBaseTreeNode.Parent as BaseTreeNode;
                    }

                    if (goodDragging1 == false && goodDragging2 == false)
                    {
                        e.Effect = DragDropEffects.Copy;
                    }
                }
            }
            else
            {
                // Exercises may only be dropped on a course other than the one shown, because
                // dropping them onto their own course would copy them into themselves.
                IDTreeNode dragIDTreeNode = (IDTreeNode)e.Data.GetData(typeof(IDTreeNode));
                if (dragIDTreeNode != null && hoveredBaseTreeNode != null && hoveredBaseTreeNode.ImageIndex == (int)ShowingImages.Base && hoveredBaseTreeNode != coursesTreeView.SelectedNode)
                {
                    //available moves: selected course -> other course or exercise/presentation -> selected course
                    e.Effect = DragDropEffects.Copy;
                    return;
                }
                e.Effect = DragDropEffects.None;
            }
        }

        /// <summary>
        /// Hides the mode label when the pointer leaves the exercise tree mid-drag, because
        /// DragDrop, which normally hides it, will not run there.
        /// </summary>
        private void indexTreeView_DragLeave(object sender, EventArgs e)
        {
            dragModeLabel.Visible = false;
        }

        /// <summary>
        /// The ancestor and selected-node checks live only in DragOver. This handler re-checks just
        /// the payload type and the kind of target.
        /// </summary>
        private void coursesTreeView_DragDrop(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.None;

            // convert the point from the screen to a client point
            Point point = coursesTreeView.PointToClient(new Point(e.X, e.Y));

            // getting hovered BaseTreeNode
            BaseTreeNode hoveredBaseTreeNode = coursesTreeView.GetNodeAt(point) as BaseTreeNode;
            // getting drag source BaseTreeNode (could be a Base)
            BaseTreeNode dragBaseTreeNode = (BaseTreeNode)e.Data.GetData(typeof(BaseTreeNode));

            if (dragBaseTreeNode != null)
            {
                if (hoveredBaseTreeNode != null && hoveredBaseTreeNode.ImageIndex == (int)ShowingImages.Folder)
                {
                    coursesTreeView.BeginUpdate();

                    // remove only from source parent
                    dragBaseTreeNode.Remove();

                    // adding to the target parent
                    hoveredBaseTreeNode.Nodes.Add(dragBaseTreeNode);
                    dragBaseTreeNode.EnsureVisible();
                    coursesTreeView.SelectedNode = dragBaseTreeNode;

                    // correcting database
                    string sqlQuery = "";

                    // Courses and folders are stored in different tables, PSBASES and PSSTRUCTURE,
                    // but both keep their parent in PARENTFOLDERID. A folder node carries its own
                    // id in BaseId as well.
                    if (dragBaseTreeNode.ImageIndex == (int)ShowingImages.Base)
                    {
                        sqlQuery = "UPDATE PSBASES SET PARENTFOLDERID='" + hoveredBaseTreeNode.BaseId + "' WHERE ID='" + dragBaseTreeNode.BaseId + "'";
                    }
                    else
                    {
                        sqlQuery = "UPDATE PSSTRUCTURE SET PARENTFOLDERID='" + hoveredBaseTreeNode.BaseId + "' WHERE ID='" + dragBaseTreeNode.BaseId + "'";
                    }
                    MemoBase.ExecuteNonQuery(sqlQuery);

                    coursesTreeView.EndUpdate();

                    // we must reload the main form graphics
                    ProgramParameters.MainFormPointer.forceToReloadMainForm = true;

                    return;
                }
            }
            else
            {
                // copying exercises
                IDTreeNode dragIDTreeNode = (IDTreeNode)e.Data.GetData(typeof(IDTreeNode));
                if (dragIDTreeNode != null && hoveredBaseTreeNode != null && hoveredBaseTreeNode.ImageIndex == (int)ShowingImages.Base)
                {
                    // The drag only starts the gesture. What gets copied is every checked node in
                    // the whole exercise tree, counted at all depths.
                    int countOfCheckedExercises = getCountOfSelectedItems(indexTreeView);
                    if (countOfCheckedExercises == 0)
                    {
                        XtraMessageBox.Show("Check exercises to copy !");
                        return;
                    }

                    // before copying, check if selected course has attribute: CourseCopyableExercises
                    BaseTreeNode selectedBase = coursesTreeView.SelectedNode as BaseTreeNode;
                    if (selectedBase != null)
                    {
                        int selectedBaseId = selectedBase.BaseId;
                        if ((CourseInformation.getCourseAttributes(selectedBaseId) & CourseAttributes.CopyableExercises) == 0)
                        {
                            XtraMessageBox.Show("You haven't enough privileges to copy selected exercises !", "MemoAccelerator", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                    }

                    // The dialog shows how many exercises will be copied and lets the user choose
                    // whether the copies lose their learning data. Anything other than OK cancels
                    // the copy.
                    ManagerCopyElementsForm managerCopyElementsForm = new ManagerCopyElementsForm();
                    managerCopyElementsForm.Init(countOfCheckedExercises);
                    DialogResult result = managerCopyElementsForm.ShowDialog();
                    if (result == DialogResult.OK)
                    {
                        MyUtilities.ShowWaitingIndicator(ProgramParameters.MainFormPointer, "Copying checked exercises");

                        copyAndInsertCheckedExercises(hoveredBaseTreeNode.BaseId, managerCopyElementsForm.clearLearningParametersCheckEdit.Checked);

                        // we must reload the main form graphics
                        ProgramParameters.MainFormPointer.forceToReloadMainForm = true;

                        MyUtilities.DisableWaitingIndicator();
                    }
                }
            }
        }

        /// <summary>
        /// Counts checked nodes at every depth and records the first one found. Roots A (checked)
        /// with children B (checked) and C (unchecked, child D checked) give 3, with A recorded
        /// first.
        /// </summary>
        private int getCountOfSelectedItems(TreeView treeView)
        {
            // Reset here and only here, so the TreeNode overload fills it in during the same pass.
            firstSelectedItem = null;
            int count = 0;
            foreach (TreeNode treeNode in treeView.Nodes)
            {
                if (treeNode.Checked)
                {
                    if (firstSelectedItem == null)
                    {
                        firstSelectedItem = treeNode;
                    }
                    count++;
                }
                count += getCountOfSelectedItems(treeNode);
            }
            return count;
        }

        /// <summary>
        /// Recursive helper for one subtree. It adds to the same firstSelectedItem but never resets
        /// it.
        /// </summary>
        private int getCountOfSelectedItems(TreeNode treeNode)
        {
            int count = 0;
            foreach (TreeNode subTreeNode in treeNode.Nodes)
            {
                if (subTreeNode.Checked)
                {
                    if (firstSelectedItem == null)
                    {
                        firstSelectedItem = subTreeNode;
                    }
                    count++;
                }
                count += getCountOfSelectedItems(subTreeNode);
            }
            return count;
        }

        /// <summary>
        /// Deletes the database rows of checked descendants at every depth. Children of a checked
        /// node are visited too, so checked ones are deleted one by one. The tree nodes stay in
        /// place until the caller reloads.
        /// </summary>
        private void deleteExercise(TreeNode parentNode)
        {
            IDTreeNode idTreeNode;
            foreach (TreeNode treeNode in parentNode.Nodes)
            {
                idTreeNode = treeNode as IDTreeNode;
                if (idTreeNode.Checked == true)
                {
                    ExercisesTreeView.deleteExercise(idTreeNode.Id);
                }
                deleteExercise(treeNode);
            }
        }

        /// <summary>
        /// Resets repetitions, stage, next repetition, the outstanding flag and learning process to
        /// zero for each checked descendant. A zero next repetition later shows as "-" in the
        /// exercise panel.
        /// </summary>
        private void clearLearningProgressForExercise(TreeNode parentNode)
        {
            string sqlQuery = "";
            IDTreeNode idTreeNode;
            foreach (TreeNode treeNode in parentNode.Nodes)
            {
                idTreeNode = treeNode as IDTreeNode;
                if (idTreeNode.Checked == true)
                {
                    sqlQuery = "UPDATE PSEXERCISES SET REPETITIONS='0',STAGE='0',NEXTREPETITION='0',ISOUTSTANDING='0',LEARNINGPROCESS='0' WHERE ID='" + idTreeNode.Id + "'";
                    MemoBase.ExecuteNonQuery(sqlQuery);
                }
                clearLearningProgressForExercise(treeNode);
            }
        }

        /// <summary>
        /// Counting runs first because it also records firstSelectedItem, which decides where the
        /// selection lands after the reload.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            int countOfCheckedExercises = getCountOfSelectedItems(indexTreeView);
            if (countOfCheckedExercises == 0)
            {
                XtraMessageBox.Show("Check exercises to remove !");
                return;
            }

            if (XtraMessageBox.Show("Do you really want to remove selected exercises (" + countOfCheckedExercises + ") ?", "MemoAccelerator", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                MyUtilities.ShowWaitingIndicator(ProgramParameters.MainFormPointer, "Removing exercises...");
                indexTreeView.BeginUpdate();

                // The node before the first checked one is looked up while the tree still shows
                // the old structure. Its id is handed to the reload so a nearby exercise can be
                // shown afterwards; with no previous node, 0 is passed.
                TreeNode previousNode = ExercisesTreeView.goToPreviousNode(firstSelectedItem);
                int previousIdNodeId = 0;
                if (previousNode != null)
                {
                    previousIdNodeId = (previousNode as IDTreeNode).Id;
                }

                IDTreeNode idTreeNode;
                // Root nodes are handled here and their subtrees by the recursive overload, so
                // every depth is covered.
                foreach (TreeNode treeNode in indexTreeView.Nodes)
                {
                    idTreeNode = treeNode as IDTreeNode;
                    if (idTreeNode.Checked == true)
                    {
                        ExercisesTreeView.deleteExercise(idTreeNode.Id);
                    }
                    deleteExercise(treeNode);
                }

                indexTreeView.EndUpdate();

                // The exercise tree is rebuilt from the database, because the deletes above did
                // not remove any nodes from it.
                showExercises(coursesTreeView.SelectedNode as BaseTreeNode, previousIdNodeId);

                MyUtilities.DisableWaitingIndicator();

                if (ProgramParameters.MainFormPointer != null)
                {
                    // we must reload the main form graphics
                    ProgramParameters.MainFormPointer.forceToReloadMainForm = true;
                }

                refreshCourseInformation();
                refreshExerciseInfo();
            }
        }

        /// <summary>
        /// Used when a folder is selected. Search and the folder and course buttons stay enabled
        /// because they do not need a current course.
        /// </summary>
        private void disableButtons()
        {
            selectAllButton.Enabled = false;
            deselectAllButton.Enabled = false;
            removeSelectedButton.Enabled = false;
            clearLearningProgressButton.Enabled = false;
            previewButton.Enabled = false;
            editButton.Enabled = false;
        }

        private void enableButtons()
        {
            selectAllButton.Enabled = true;
            deselectAllButton.Enabled = true;
            removeSelectedButton.Enabled = true;
            clearLearningProgressButton.Enabled = true;
            previewButton.Enabled = true;
            editButton.Enabled = true;
        }

        /// <summary>
        /// parentChecked says whether this node's parent was copied. If so, a checked child goes
        /// under the parent's new copy; otherwise it becomes a top-level exercise (parent 0) in the
        /// target course. For A (checked) &gt; B (unchecked) &gt; C (checked), A is copied at top
        /// level, B is skipped and C is copied at top level too.
        /// </summary>
        private void copyAndInsertCheckedExercisesForTreeNode(int newBaseId, TreeNode parentTreeNode, bool parentChecked, int parentId, bool clearLearningParameters)
        {
            IDTreeNode idTreeNode = null;
            int newExerciseId = 0;
            foreach (TreeNode treeNode in parentTreeNode.Nodes)
            {
                if (treeNode.Checked)
                {
                    idTreeNode = treeNode as IDTreeNode;
                    if (parentChecked)
                    {
                        newExerciseId = ExercisesTreeView.copyAndInsertExercise(idTreeNode.Id, newBaseId, parentId, clearLearningParameters);
                    }
                    else
                    {
                        newExerciseId = ExercisesTreeView.copyAndInsertExercise(idTreeNode.Id, newBaseId, 0, clearLearningParameters);
                    }

                    // The fresh copy's id becomes the parent id for this node's checked children,
                    // so the copied subtree keeps its shape.
                    copyAndInsertCheckedExercisesForTreeNode(newBaseId, treeNode, true, newExerciseId, clearLearningParameters);
                }
                else
                {
                    // Unchecked nodes are not copied, but their subtrees are still searched for
                    // checked descendants.
                    copyAndInsertCheckedExercisesForTreeNode(newBaseId, treeNode, false, 0, clearLearningParameters);
                }
            }
        }

        /// <summary>
        /// Entry point for the copy; it handles root nodes the same way the helper handles
        /// children, with top-level copies getting parent 0.
        /// </summary>
        private void copyAndInsertCheckedExercises(int newBaseId, bool clearLearningParameters)
        {
            IDTreeNode idTreeNode = null;
            int newExerciseId = 0;
            foreach (TreeNode treeNode in indexTreeView.Nodes)
            {
                if (treeNode.Checked)
                {
                    idTreeNode = treeNode as IDTreeNode;
                    newExerciseId = ExercisesTreeView.copyAndInsertExercise(idTreeNode.Id, newBaseId, 0, clearLearningParameters);
                    copyAndInsertCheckedExercisesForTreeNode(newBaseId, treeNode, true, newExerciseId, clearLearningParameters);
                }
                else
                {
                    copyAndInsertCheckedExercisesForTreeNode(newBaseId, treeNode, false, 0, clearLearningParameters);
                }
            }
        }

        /// <summary>
        /// Sets the state on every descendant. Each assignment raises AfterCheck, whose handler is
        /// empty.
        /// </summary>
        private void changeStateOfTreeNode(TreeNode parentTreeNode, bool isChecked)
        {
            foreach (TreeNode treeNode in parentTreeNode.Nodes)
            {
                treeNode.Checked = isChecked;
                changeStateOfTreeNode(treeNode, isChecked);
            }
        }

        /// <summary>
        /// Checks each root and its whole subtree, so the remove, clear and copy actions will
        /// include every exercise.
        /// </summary>
        private void selectAllButton_Click(object sender, EventArgs e)
        {
            foreach (TreeNode treeNode in indexTreeView.Nodes)
            {
                treeNode.Checked = true;
                changeStateOfTreeNode(treeNode, true);
            }
        }

        private void deselectAllButton_Click(object sender, EventArgs e)
        {
            foreach (TreeNode treeNode in indexTreeView.Nodes)
            {
                treeNode.Checked = false;
                changeStateOfTreeNode(treeNode, false);
            }
        }

        /// <summary>
        /// Static so it can be called without a manager instance. An id of 0 shows nothing.
        /// </summary>
        internal static void showExercise(int exerciseId)
        {
            if (exerciseId != 0)
            {
                ExercisePreviewForm exercisePreviewForm = new ExercisePreviewForm();
                // get more exercise info here:
                using (DbDataReader dbDataReader = MemoBase.GetDataReader("SELECT EXERCISENAME,BACKGROUNDCOLOR,PRESENTATION FROM PSEXERCISES WHERE ID='" + exerciseId + "'"))
                {
                    string exerciseName = "";
                    bool onlyPresentation = false;
                    // With no matching row, the name stays empty, the presentation flag stays
                    // false and the workspace keeps its default color. BACKGROUNDCOLOR is stored
                    // as a packed ARGB integer, and a nonzero PRESENTATION means true.
                    if (dbDataReader.Read())
                    {
                        exerciseName = dbDataReader.GetString(dbDataReader.GetOrdinal("EXERCISENAME"));
                        exercisePreviewForm.workSpaceScrollableControl.BackColor = Color.FromArgb(dbDataReader.GetInt32(dbDataReader.GetOrdinal("BACKGROUNDCOLOR")));
                        onlyPresentation = Convert.ToBoolean(dbDataReader.GetInt32(dbDataReader.GetOrdinal("PRESENTATION")));
                    }
                    // Renders the exercise into the preview's workspace in QueryMode before the
                    // dialog opens, then shows it modally.
                    DisplayExerciseClass.displayExercise(exercisePreviewForm.workSpaceScrollableControl, exerciseId, CurrentMode.QueryMode, null, null);
                    exercisePreviewForm.Init(exerciseName, onlyPresentation);
                    exercisePreviewForm.ShowDialog();
                    // A form shown with ShowDialog is not disposed when it closes, so it is
                    // disposed by hand here.
                    exercisePreviewForm.Dispose();
                }
            }
        }

        private void previewButton_Click(object sender, EventArgs e)
        {
            if (indexTreeView.SelectedNode != null)
            {
                // The selected node is passed straight to showExercise as an IDTreeNode.
                showExercise((indexTreeView.SelectedNode as IDTreeNode).Id);
            }
        }

        private void editButton_Click(object sender, EventArgs e)
        {
            BaseExerciseInfo baseExerciseInfo = null;
            IDTreeNode idTreeNodeSelected = null;

            if (indexTreeView.SelectedNode != null)
            {
                idTreeNodeSelected = indexTreeView.SelectedNode as IDTreeNode;
                // When the editor reports a change, the node's icon and text are updated in place
                // instead of reloading the tree, and both info panels are refreshed.
                baseExerciseInfo = MainForm.editExercise(idTreeNodeSelected.Id);
                if (baseExerciseInfo.WasEdited)
                {
                    ExercisesTreeView.setIdTreeNodeImages(idTreeNodeSelected, baseExerciseInfo.OnlyPresentation);
                    idTreeNodeSelected.Text = baseExerciseInfo.Name;

                    // we must reload the main form graphics
                    ProgramParameters.MainFormPointer.forceToReloadMainForm = true;

                    refreshCourseInformation();
                    refreshExerciseInfo();
                }
            }

        }

        /// <summary>
        /// Same counting and confirmation as removal, but the rows are only reset, so the tree
        /// keeps its structure and needs no reload.
        /// </summary>
        private void clearLearningProgressButton_Click(object sender, EventArgs e)
        {
            int countOfCheckedExercises = getCountOfSelectedItems(indexTreeView);
            if (countOfCheckedExercises == 0)
            {
                XtraMessageBox.Show("Check exercises to clearing !");
                return;
            }

            if (XtraMessageBox.Show("Do you really want to remove learning information for selected exercises (" + countOfCheckedExercises + ") ?", "MemoAccelerator", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                MyUtilities.ShowWaitingIndicator(ProgramParameters.MainFormPointer, "Clearing learning progress");

                string sqlQuery = "";
                IDTreeNode idTreeNode;
                // Root nodes are reset here and deeper levels by clearLearningProgressForExercise,
                // which covers every checked node.
                foreach (TreeNode treeNode in indexTreeView.Nodes)
                {
                    idTreeNode = treeNode as IDTreeNode;
                    if (idTreeNode.Checked == true)
                    {
                        sqlQuery = "UPDATE PSEXERCISES SET REPETITIONS='0',STAGE='0',NEXTREPETITION='0',ISOUTSTANDING='0',LEARNINGPROCESS='0' WHERE ID='" + idTreeNode.Id + "'";
                        MemoBase.ExecuteNonQuery(sqlQuery);
                    }
                    clearLearningProgressForExercise(treeNode);
                }

                // we must reload the main form graphics
                ProgramParameters.MainFormPointer.forceToReloadMainForm = true;

                refreshCourseInformation();
                refreshExerciseInfo();

                MyUtilities.DisableWaitingIndicator();
            }
        }

        /// <summary>
        /// Repeats the course test from coursesTreeView_AfterSelect on the current selection, so an
        /// edit, removal or reset is reflected in the counts.
        /// </summary>
        private void refreshCourseInformation()
        {
            bool courseCorrectlySelected = false;
            if (coursesTreeView.SelectedNode != null)
            {
                BaseTreeNode baseTreeNode = coursesTreeView.SelectedNode as BaseTreeNode;
                if (baseTreeNode != null && baseTreeNode.SelectedImageIndex == (int)ShowingImages.Base)
                {
                    courseCorrectlySelected = true;
                    readCourseInformationOnTabPage(baseTreeNode.BaseId);
                }
            }
            if (!courseCorrectlySelected)
            {
                readCourseInformationOnTabPage(0);
            }
        }

        /// <summary>
        /// An id of 0 means no course and shows "-". Otherwise, each of the three labels makes its
        /// own GetCourseInformation call.
        /// </summary>
        private void readCourseInformationOnTabPage(int courseId)
        {
            if (courseId == 0)
            {
                courseInformationExercisesCountLabel.Text = "-";
                courseInformationTodayRepetitionsLabel.Text = "-";
                courseInformationLearnedExercisesLabel.Text = "-";
                return;
            }
            courseInformationExercisesCountLabel.Text = CourseInformation.GetCourseInformation(courseId, true).ExercisesCount.ToString(CultureInfo.InvariantCulture);
            courseInformationTodayRepetitionsLabel.Text = CourseInformation.GetCourseInformation(courseId, true).TodayRepetitions.ToString(CultureInfo.InvariantCulture);
            courseInformationLearnedExercisesLabel.Text = CourseInformation.GetCourseInformation(courseId, true).LearnedElements.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// An id of 0 blanks the panel and empties the bar. NEXTREPETITION is read as an OLE
        /// Automation date, and 0 or below, the value left by a progress reset, shows "-".
        /// </summary>
        private void readExerciseInformationOnTabPage(int exerciseId)
        {
            if (exerciseId == 0)
            {
                exerciseInformationNextRepetitionLabel.Text = "-";
                exerciseInformationRepetitionsLabel.Text = "-";
                exerciseInformationProgressBar.Position = 0;
                return;
            }
            double nextRepetition = ExerciseInformation.GetExerciseInformation(exerciseId, true).NextRepetition;
            if (nextRepetition > 0)
            {
                DateTime nextRepetitionDate = DateTime.FromOADate(nextRepetition);
                exerciseInformationNextRepetitionLabel.Text = nextRepetitionDate.ToShortDateString();
            }
            else
            {
                exerciseInformationNextRepetitionLabel.Text = "-";
            }
            exerciseInformationRepetitionsLabel.Text = ExerciseInformation.GetExerciseInformation(exerciseId, true).RepetitionsCount.ToString(CultureInfo.InvariantCulture);
            // Progress is written straight into the bar's Position.
            exerciseInformationProgressBar.Position = ExerciseInformation.GetExerciseInformation(exerciseId, true).Progress;
        }

        /// <summary>
        /// The first root node cannot be removed. Otherwise, the selected node's image decides
        /// between removing a folder and removing a course.
        /// </summary>
        private void removeFolderBaseButton_Click(object sender, EventArgs e)
        {
            if (coursesTreeView.SelectedNode != null)
            {
                if (coursesTreeView.SelectedNode == coursesTreeView.Nodes[0])
                {
                    XtraMessageBox.Show("You cannot remove this element !", "MemoAccelerator");
                    return;
                }
                if (coursesTreeView.SelectedNode.SelectedImageIndex == (int)ShowingImages.Folder)
                {
                    if (XtraMessageBox.Show("Do you really want to remove selected folder ?", "MemoAccelerator", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // The folder is deleted through the wrapper, the course tree is reloaded
                        // from storage, and the exercise view is emptied.
                        basesTreeView.deleteSelectedFolder();
                        basesTreeView.initialize();
                        showFolder();

                        // we must reload the main form graphics
                        ProgramParameters.MainFormPointer.forceToReloadMainForm = true;
                    }
                }
                if (coursesTreeView.SelectedNode.SelectedImageIndex == (int)ShowingImages.Base)
                {
                    if (XtraMessageBox.Show("Are you sure ? All exercises and all information about these exercises (progress, learning etc) from selected course will be removed !", "MemoAccelerator", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        MyUtilities.ShowWaitingIndicator(ProgramParameters.MainFormPointer, "Removing course...");

                        // Each exercise of the course is deleted through
                        // ExercisesTreeView.deleteExercise, one id at a time, before the PSBASES
                        // row goes.
                        int removedBaseId = (coursesTreeView.SelectedNode as BaseTreeNode).BaseId;
                        // remove all exercises from this course
                        int exerciseId = 0;
                        string sqlQuery = "SELECT ID FROM PSEXERCISES WHERE BASEID='" + removedBaseId + "'";
                        using (DbDataReader dbDataReader = MemoBase.GetDataReader(sqlQuery))
                        {
                            while (dbDataReader.Read())
                            {
                                exerciseId = dbDataReader.GetInt32(dbDataReader.GetOrdinal("ID"));
                                ExercisesTreeView.deleteExercise(exerciseId);
                            }
                        }
                        // remove the course itself
                        MemoBase.ExecuteNonQuery("DELETE FROM PSBASES WHERE ID='" + removedBaseId + "'");

                        // Both current ids are cleared because the removed course, or the folder
                        // it was shown from, no longer applies.
                        ProgramParameters.CurrentBaseId = 0;
                        ProgramParameters.CurrentFolderId = 0;

                        // we must reload the main form graphics
                        ProgramParameters.MainFormPointer.forceToReloadMainForm = true;

                        basesTreeView.initialize();

                        MyUtilities.DisableWaitingIndicator();
                    }
                }
            }
        }

        private void infoFolderBaseButton_Click(object sender, EventArgs e)
        {
            // The selected node, which may be null, is passed as-is to the static info display.
            BasesTreeView.ShowInfo(coursesTreeView.SelectedNode);
        }

        private void editFolderBaseButton_Click(object sender, EventArgs e)
        {
            if (coursesTreeView.SelectedNode != null)
            {
                // The selected node's image picks either the folder editor or the course editor.
                // The reload flag is set whichever way it goes, edited or not.
                if (coursesTreeView.SelectedNode.SelectedImageIndex == (int)ShowingImages.Folder)
                {
                    basesTreeView.editSelectedFolder();
                }
                if (coursesTreeView.SelectedNode.SelectedImageIndex == (int)ShowingImages.Base)
                {
                    basesTreeView.editSelectedBase();
                }

                // we must reload the main form graphics
                ProgramParameters.MainFormPointer.forceToReloadMainForm = true;
            }
        }

        private void addFolderBaseButton_Click(object sender, EventArgs e)
        {
            // Opens the menu just below the button, with y set to the button's height, so the user
            // can pick between adding a course and adding a folder.
            contextMenuStrip1.Show(addFolderBaseButton, new Point(0, addFolderBaseButton.Height));
        }

        private void addBaseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The new course is added through the wrapper, and the main form is flagged to redraw.
            basesTreeView.addNewBase();

            // we must reload the main form graphics
            ProgramParameters.MainFormPointer.forceToReloadMainForm = true;
        }

        private void addFolderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The new folder is added through the wrapper, and the main form is flagged to redraw.
            basesTreeView.addNewFolders();

            // we must reload the main form graphics
            ProgramParameters.MainFormPointer.forceToReloadMainForm = true;
        }

        private void searchButton_Click(object sender, EventArgs e)
        {
            // The search is scoped to the selected course when one is selected. Otherwise it gets
            // id 0 and an empty name.
            int selectedCourseId = 0;
            string selectedCourseName = "";
            if (coursesTreeView.SelectedNode != null)
            {
                if (coursesTreeView.SelectedNode.SelectedImageIndex == (int)ShowingImages.Base)
                {
                    selectedCourseId = ((BaseTreeNode)coursesTreeView.SelectedNode).BaseId;
                    selectedCourseName = coursesTreeView.SelectedNode.Text;
                }
            }

            SearchForm searchForm = new SearchForm();
            searchForm.Init(selectedCourseId, selectedCourseName, false);
            DialogResult result = searchForm.ShowDialog();
            // On OK the course tree moves to the chosen course, and the exercise tree is loaded
            // with the chosen exercise passed along.
            if (result == DialogResult.OK)
            {
                basesTreeView.setBase(searchForm.ChosenCourse);
                ExercisesTreeView.getExercisesToTreeView(indexTreeView, searchForm.ChosenExercise);
            }
        }
    }
}
