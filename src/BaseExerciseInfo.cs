/*
 * Holds an exercise's name and two flags, presentation-only and edited, both false on
 * construction.
 */
namespace MyApplication
{
    class BaseExerciseInfo
    {
        public BaseExerciseInfo()
        {
            OnlyPresentation = false;
            WasEdited = false;
        }

        public string Name { get; set; }
        public bool OnlyPresentation { get; set; }
        public bool WasEdited { get; set; }
    }
}
