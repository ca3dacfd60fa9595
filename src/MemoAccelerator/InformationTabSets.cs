namespace MyApplication
{
    /// <summary>
    /// Count of enabled information tab pages (MainForm.activeInformationTabPages):
    /// all courses only, with course information, with exercise information.
    /// </summary>
    enum CourseSets { none = 1, empty = 2, loaded = 3 };

    /// <summary>
    /// Information tab page to select: all courses information, course information.
    /// </summary>
    enum MemoApplicationSets { onlyFolder = 1, courseAndEmpty = 2 };
}
