using System;
using System.Windows.Forms;
using Xunit;

namespace MyApplication.Tests
{
    // The shipped schema as the program's own writers and readers use it.
    public class SchemaTests
    {
        public SchemaTests()
        {
            TestStart.Once();
        }

        [Fact]
        public void NewCourseReadsBackWithTheColumnsItWasNotGiven()
        {
            TreeView tree = new TreeView();
            BasesTreeView bases = new BasesTreeView(tree);
            bases.initialize();
            TestStart.Answer<NewBaseForm>(form =>
            {
                form.nameTextEdit.Text = "Spanish";
                form.AcceptButton.PerformClick();
            });
            bases.addNewBase();
            SaveCourseInformation information = new SaveCourseInformation();
            information.loadInforamation(((BaseTreeNode)tree.SelectedNode).BaseId);
            Assert.Equal("Spanish", information.Name);
            Assert.Equal(0, information.Permissions);
            Assert.Equal("", information.UserNameEncoded);
            Assert.Equal("", information.Cipher);
            Assert.NotEmpty(information.info);
        }

        [Fact]
        public void ExerciseAnsweredWellIsScheduledForALaterDay()
        {
            int exerciseId = MemoBase.ExecuteNonQueryAndGetLastId("INSERT INTO PSEXERCISES" +
                "(BASEID,PARENTID,INDEXNUMBER,EXERCISENAME,BACKGROUNDCOLOR,PRESENTATION, ANSWER , REPETITIONS,  STAGE,ISOUTSTANDING, NEXTREPETITION,LEARNINGPROCESS)" +
                " VALUES('1','0','1','hola','-1','0','0','0','0','0','0','0')");
            ExerciseLearningClass exercise = new ExerciseLearningClass();
            exercise.loadExercise(exerciseId);
            Assert.Equal("hola", exercise.Name);
            exercise.SaveNewExercise(4);
            exercise.loadExercise(exerciseId);
            Assert.Equal(1, exercise.Repetitions);
            Assert.Equal(4, exercise.Answer);
            Assert.True(exercise.Stage > 0);
            Assert.True(exercise.NextRepetition > DateTime.Now.Date.ToOADate());
        }
    }
}
