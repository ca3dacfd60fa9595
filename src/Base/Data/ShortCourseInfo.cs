/*
 * Pairs a course Id and Name with a Count that the constructor always starts at zero.
 */
namespace MyApplication
{
    class ShortCourseInfo
    {
        public ShortCourseInfo(int id, string name)
        {
            Id = id;
            Name = name;
            Count = 0;
        }

        public int Id { set; get; }
        public string Name { set; get; }
        public int Count { set; get; }
    }
}
