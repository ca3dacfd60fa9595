namespace MyApplication
{
    /// <summary>
    /// Indexes of baseImageList used by BasesTreeView and ExercisesTreeView.
    /// </summary>
    enum ImageIndexType { Folder = 0, Course = 1, Presentation = 2, Exercise = 3 };

    enum ShowingImages { Folder = 0, Base = 1, Presentation = 2, Exercise = 3 };
}
