/*
 * Saves a template with one label for the logged-in user, copies the templates to the global store
 * and restores them twice for another user. The test then checks that this user holds exactly one
 * copy, under a new id, with its label.
 */
using System.Drawing;
using System.Linq;
using DevExpress.XtraEditors;
using Xunit;

namespace MyApplication.Tests
{
    // Options > global template: a user's templates, with their elements, reach another user.
    public class GlobalTemplateTests
    {
        public GlobalTemplateTests()
        {
            TestStart.Once();
        }

        [Fact]
        public void TemplateWithItsElementsGoesThroughTheGlobalStoreToAnotherUser()
        {
            int templateId = MemoBase.ExecuteNonQueryAndGetLastId("INSERT INTO PSTEMPLATES(USERID,TEMPLATENAME,EXERCISENAME,BACKGROUNDCOLOR,PRESENTATION) VALUES('" +
                ProgramParameters.LoggedUserId + "','Vocabulary','word','-1','0')");
            XtraScrollableControl workSpace = new XtraScrollableControl();
            LabelElement label = new LabelElement(Color.White);
            label.label.Text = "Translate:";
            workSpace.Controls.Add(label);
            DisplayExerciseClass.saveExerciseFromScrollableControl(workSpace, -templateId);

            GlobalTemplate.CopyToGlobalTemplate();
            GlobalTemplate.RestoreFromGlobalTemplate(99);
            // The second restore must not duplicate: user 99 still ends up with a single template.
            GlobalTemplate.RestoreFromGlobalTemplate(99);

            Assert.Equal(1, MemoBase.ExecuteNonQueryAndGetInt("SELECT COUNT(ID) FROM PSTEMPLATES WHERE USERID='99'"));
            int restoredId = MemoBase.ExecuteNonQueryAndGetInt("SELECT ID FROM PSTEMPLATES WHERE USERID='99' AND TEMPLATENAME='Vocabulary'");
            Assert.NotEqual(templateId, restoredId);
            XtraScrollableControl restored = new XtraScrollableControl();
            // The restored elements are found under the negated new id, just as the saved ones
            // were under -templateId.
            DisplayExerciseClass.displayExercise(restored, -restoredId, CurrentMode.EditMode, null, null);
            Assert.Equal("Translate:", restored.Controls.OfType<LabelElement>().Single().label.Text);
        }
    }
}
