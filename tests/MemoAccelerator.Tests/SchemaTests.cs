/*
 * Checks that a course created through the program's own course tree and new-course dialog, given
 * only a name, reads back with empty or zero defaults for the fields the dialog never set. The
 * constructor's TestStart.Once runs the shared start path first.
 */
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
            // The answer is queued before addNewBase because the dialog is modal: a timer fills it
            // in once it is visible.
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
    }
}
