using System.Drawing;
using System.IO;
using DevExpress.XtraEditors;

namespace MyApplication
{
    // Shows an image of PSIMAGES in its real size, with scroll bars when it is larger than the window.
    public partial class ShowImageForm : XtraForm
    {
        public ShowImageForm()
        {
            InitializeComponent();
        }

        public void Init(int imageId)
        {
            Text = MemoBase.ExecuteNonQueryAndGetString("SELECT IMAGENAME FROM PSIMAGES WHERE ID='" + imageId + "'");
            byte[] imageData = MemoBase.LoadPicture("PSIMAGES", imageId, "IMAGEDATA");
            if (imageData == null || imageData.Length == 0)
            {
                return;
            }
            Bitmap bitmap = new Bitmap(new MemoryStream(imageData));
            imagePictureBox.Image = bitmap;
            imagePictureBox.Size = bitmap.Size;
        }
    }
}
