/*
 * Holds one past exercise result: the exercise id, when it was done, its course and exercise
 * names, and the mark. All values are set by the constructor and can be changed afterwards.
 */
using System;

namespace MyApplication 
{ 
    internal class HistoryItem
    {
        public HistoryItem(int exerciseId, DateTime exerciseTime, string courseName, string exerciseName, int mark)
        {
            this.ExerciseId = exerciseId;
            this.ExerciseTime = exerciseTime;
            this.CourseName = courseName;
            this.ExerciseName = exerciseName;
            this.Mark = mark;
        }

        public int ExerciseId { get; set; }
        public DateTime ExerciseTime { get; set; }
        public string CourseName { get; set; }
        public string ExerciseName { get; set; }
        public int Mark { get; set; }

    }
}
