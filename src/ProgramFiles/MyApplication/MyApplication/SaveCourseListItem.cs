/*
 * Pairs a table name with its record count for a course file header.
 */
using System.Windows.Forms;

namespace MyApplication
{
    class SaveCourseListItem
    {
        public SaveCourseListItem(string name, int count)
        {
            Name = name;
            Count = count;
        }

        public string Name { get; set; }
        public int Count { get; set; }
    }
}
