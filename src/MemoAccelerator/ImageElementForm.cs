/*
 * Edit dialog holding the chosen image id in CurrentImageId. Init shows the image's name and
 * picture, and the load button picks a new id through ImageManagerForm and reruns Init.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace MyApplication
{
    // Edit dialog of the Image Element: the image of the library it shows, visibility in the learning modes and hint.
    public partial class ImageElementForm : XtraForm
    {
        public ImageElementForm()
        {
            InitializeComponent();
        }

        public int CurrentImageId { get; set; }

        public void Init(int imageId)
        {
            CurrentImageId = imageId;
            string imageName = "";
            // Only positive ids are looked up; with 0 the name is cleared but the picture box is
            // not touched.
            if (CurrentImageId > 0)
            {
                imageName = MemoBase.ExecuteNonQueryAndGetString("SELECT IMAGENAME FROM PSIMAGES WHERE ID='" + CurrentImageId + "'");
                MyUtilities.showImageOnPicuteEdit(CurrentImageId, pictureEdit);
            }
            imageNameTextEdit.Text = imageName;
        }

        private void loadImageButton_Click(object sender, EventArgs e)
        {
            ImageManagerForm imageManagerForm = new ImageManagerForm();
            imageManagerForm.Init(ProgramParameters.CurrentBaseId, CurrentImageId);
            if (imageManagerForm.ShowDialog() == DialogResult.OK && imageManagerForm.imageListBox.SelectedItem != null)
            {
                IDListItem image = (imageManagerForm.imageListBox.SelectedItem as ImageListBoxItem).Value as IDListItem;
                // Reuses Init so both the name and the picture follow the new choice.
                Init(image.Id);
            }
        }

        private void ImageElementForm_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            MyUtilities.showHelp("elementimage");
        }
    }
}
