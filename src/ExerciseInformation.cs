/*
 * Reads one exercise's scheduling data into a cached shared result, and numbers a node by its
 * depth-first position in a tree view. The exercise cache is keyed by the last id loaded and
 * refreshed on an id change or a forced reload. Tree numbering uses a recursive helper that shares
 * a running counter and a found flag with its caller, which resets both before each walk.
 */
using System;
using System.Data.Common;
using System.Windows.Forms;
using System.Globalization;

namespace MyApplication
{
    class ExerciseInformationResult
    {
        public double NextRepetition = 0;
        public int RepetitionsCount = 0;
        public int Progress = 0;
    }
    
    static class ExerciseInformation
    {
        static int currentExerciseId = 0;

        static ExerciseInformationResult exerciseInformationResult = new ExerciseInformationResult();
        
        private static void loadInformation(int exerciseId)
        {
            currentExerciseId = exerciseId;

            DbDataReader dbDataReader = MemoBase.GetDataReader("SELECT NEXTREPETITION,REPETITIONS,STAGE FROM PSEXERCISES WHERE ID='" + exerciseId + "'");
            
            // If no row matches, the fields keep the previous load's values even though
            // currentExerciseId now names the new id.
            if (dbDataReader.Read())
            {
                exerciseInformationResult.NextRepetition = dbDataReader.GetDouble(dbDataReader.GetOrdinal("NEXTREPETITION"));
                exerciseInformationResult.RepetitionsCount = dbDataReader.GetInt32(dbDataReader.GetOrdinal("REPETITIONS"));
                exerciseInformationResult.Progress = dbDataReader.GetInt32(dbDataReader.GetOrdinal("STAGE"));
                // STAGE is capped at 5 and scaled to a percentage: stage 3 gives 3/5.0*100 = 60,
                // and stage 7 is capped and gives 100.
                if (exerciseInformationResult.Progress > 5)
                {
                    exerciseInformationResult.Progress = 5;
                }
                exerciseInformationResult.Progress = (int)((exerciseInformationResult.Progress / 5.0) * 100);
            }
        }

        public static ExerciseInformationResult GetExerciseInformation(int exerciseId, bool forceToReload)
        {
            if (exerciseId != currentExerciseId || forceToReload == true)
            {
                loadInformation(exerciseId);
            }

            return exerciseInformationResult;
        }

        static private int numberOfNode = 0;
        static private bool nodeFounded = false;

        /// <summary>
        /// Counts each child before comparing it and descends into it before the next sibling,
        /// giving a pre-order count; once nodeFounded is set, every level of the recursion breaks
        /// out.
        /// </summary>
        static private bool searchNumberOfNode(TreeNode parentNode, TreeNode searchedNode)
        {           
            foreach (TreeNode node in parentNode.Nodes)
            {
                numberOfNode++;

                if (node == searchedNode)
                {
                    nodeFounded = true;
                    break;
                }

                if (nodeFounded == false)
                {
                    if (searchNumberOfNode(node, searchedNode))
                    {
                        nodeFounded = true;
                        break;
                    }
                }
            }

            return nodeFounded;
        }

        /// <summary>
        /// Returns the node's 1-based pre-order position across all root trees, collapsed nodes
        /// included: with roots A (children A1, A2) and B, A2 is 3 and B is 4.
        /// </summary>
        public static string GetNumberOfNodeInTree(TreeView treeView, TreeNode searchedNode)
        {
            numberOfNode = 0;

            string resultNumber = "-";

            if (searchedNode == null)
            {
                return "-";
            }

            nodeFounded = false;
            foreach (TreeNode node in treeView.Nodes)
            {
                numberOfNode++;

                if (node == searchedNode)
                {
                    nodeFounded = true;
                    break;
                }

                if (nodeFounded == false)
                {
                    if (searchNumberOfNode(node, searchedNode))
                    {
                        nodeFounded = true;
                        break;
                    }
                }
            }

            // A result of '-' comes back only for a null node or an empty tree; otherwise the
            // count reached when the walk stops is returned.
            if (numberOfNode > 0)
            {
                resultNumber = numberOfNode.ToString(CultureInfo.InvariantCulture);
            }
            
            return resultNumber;
        }

    }
}
