/*
 * Runs a learning session over the exercises stored in PSEXERCISES, working through the logged
 * user's active courses from PSBASES one at a time. The static LearningClass builds an ID list for
 * the course at the head of coursesList: either exercises due for repetition, or new exercises
 * capped by that course's daily learning group. It moves to the next course only when the current
 * list is empty. A single shared ExerciseLearningClass instance is reloaded for every exercise
 * handed out, so a caller must finish saving one exercise before asking for the next. SaveExercise
 * and its sibling methods write the result to the exercise row, update the session counters and
 * drop the ID from the list, and SaveSession then stores those counters in PSSESSIONS.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.SQLite;
using System.Data;
using System.Globalization;

namespace MyApplication
{
    /// <summary>
    /// Holds one loaded exercise row and writes the outcome of an answer back to it. Dates are
    /// stored as OLE Automation day numbers from ToOADate, formatted with the invariant culture so
    /// the decimal separator in the SQL is always a dot.
    /// </summary>
    class ExerciseLearningClass
    {
        /// <summary>
        /// Id is set even when no row matches; in that case every other property keeps the value of
        /// the exercise loaded before, because the instance is reused.
        /// </summary>
        internal void loadExercise(int exerciseId)
        {
            Id = exerciseId;
            string sqlStr = "SELECT EXERCISENAME,PRESENTATION,ANSWER,REPETITIONS,STAGE,NEXTREPETITION,ISOUTSTANDING,LEARNINGPROCESS FROM PSEXERCISES WHERE ID='" + exerciseId + "'";
            System.Data.Common.DbDataReader reader = MemoBase.GetDataReader(sqlStr);
            if (reader.Read())
            {
                Name = reader.GetString(reader.GetOrdinal("EXERCISENAME"));
                IsPresentation = Convert.ToBoolean(reader.GetInt32(reader.GetOrdinal("PRESENTATION")));
                Answer = reader.GetInt32(reader.GetOrdinal("ANSWER"));
                Repetitions = reader.GetInt32(reader.GetOrdinal("REPETITIONS"));
                Stage = reader.GetInt32(reader.GetOrdinal("STAGE"));
                // GetFloat reads the column as single precision, and the value is then widened to
                // the double property.
                NextRepetition = reader.GetFloat(reader.GetOrdinal("NEXTREPETITION"));
                isOutstanding = Convert.ToBoolean(reader.GetInt32(reader.GetOrdinal("ISOUTSTANDING")));
                LearningProcess = reader.GetFloat(reader.GetOrdinal("LEARNINGPROCESS"));
            }
        }

        public int Id { get; set; }
        public string Name { get; set; }
        public bool IsPresentation { get; set; }
        public int Answer { get; set; }
        public int Repetitions { get; set; }
        public int Stage { get; set; }
        public double NextRepetition { get; set; }
        public bool isOutstanding { get; set; }
        public double LearningProcess { get; set; }

        /// <summary>
        /// Marks the row as presented, counts one repetition and stores today in LEARNINGPROCESS.
        /// It resets answer, stage, next repetition and the outstanding flag to zero, so the
        /// exercise drops out of both repetition queries.
        /// </summary>
        internal void SavePresentation()
        {
            DateTime today = DateTime.Now;
            DateTime actDate;
            // Date drops the time of day, so the stored value is a whole day number.
            actDate = today.Date;
            double actDateDouble = actDate.ToOADate();
            String actDateS = actDateDouble.ToString(CultureInfo.InvariantCulture);
            string sqlStr = "UPDATE PSEXERCISES SET PRESENTATION='1',ANSWER='0',REPETITIONS=REPETITIONS+1,STAGE='0',NEXTREPETITION='0',ISOUTSTANDING='0',LEARNINGPROCESS='" + actDateS + "' WHERE ID='" + Id + "'";
            MemoBase.ExecuteNonQuery(sqlStr);
        }

        /// <summary>
        /// Passes the answers, stage and learning value straight to the native stage calculation
        /// for an exercise already in repetition.
        /// </summary>
        internal int getNextStageForRepetition(int firstAnswer, int secondAnswer, int stage, double learningProcess)
        {
            // On a first attempt (not outstanding), the earlier answer is replaced by the current
            // mark, so a first try of 3 reaches the native call as (3, 3). After a failed attempt,
            // the stored failing Answer stays first, for example (1, 3).
            if (!isOutstanding)
            {
                firstAnswer = secondAnswer;
            }
            int result = 0;
            result = NativeMethods._getStageR(firstAnswer, secondAnswer, stage, learningProcess);
            return result;
        }

        /// <summary>
        /// Same answer substitution as the stage helper, but it asks the native code for the number
        /// of days until the next repetition.
        /// </summary>
        internal int getNumberOfDaysToLearningForRepetition(int firstAnswer, int secondAnswer, int stage, double learningProcess)
        {
            if (!isOutstanding)
            {
                firstAnswer = secondAnswer;
            }
            int result = 0;
            result = NativeMethods._getDaysR(firstAnswer, secondAnswer, stage, learningProcess);
            return result;
        }
        /// <summary>
        /// Variant for new exercises: the native call takes no current stage.
        /// </summary>
        internal int getNextStageForNewExercise(int firstAnswer, int secondAnswer, double learningProcess)
        {
            if (!isOutstanding)
            {
                firstAnswer = secondAnswer;
            }
            int result = 0;
            result = NativeMethods._getStageN(firstAnswer, secondAnswer, learningProcess);
            return result;
        }

        internal int getNumberOfDaysToLearningForNewExercise(int firstAnswer, int secondAnswer, double learningProcess)
        {
            if (!isOutstanding)
            {
                firstAnswer = secondAnswer;
            }
            int result =0;
            result =NativeMethods._getDaysN(firstAnswer, secondAnswer, learningProcess);
            return result;
        }

        /// <summary>
        /// Handles a failed answer. If the exercise is already outstanding, only the repetition
        /// count and date change, so ANSWER keeps the mark of the first failure. Otherwise the mark
        /// is stored and isOutstanding and Answer are updated in memory, so a later grade of this
        /// loaded object compares against that failing mark.
        /// </summary>
        internal void SaveRepetitionToOutstanding(int mark)
        {
            DateTime today = DateTime.Now;
            DateTime actDate;
            actDate = today.Date;
            double actDateDouble = actDate.ToOADate();
            String actDateS = actDateDouble.ToString(CultureInfo.InvariantCulture);
            String sql = "";
            if (isOutstanding)
            {
                sql = "UPDATE PSEXERCISES SET REPETITIONS=REPETITIONS+1,ISOUTSTANDING='1',LEARNINGPROCESS='" + actDateS + "' WHERE ID='" + Id + "'";
                MemoBase.ExecuteNonQuery(sql);
                return;
            }
            sql = "UPDATE PSEXERCISES SET ANSWER='" + mark + "',REPETITIONS=REPETITIONS+1,ISOUTSTANDING='1',LEARNINGPROCESS='" + actDateS + "' WHERE ID='" + Id + "'";
            MemoBase.ExecuteNonQuery(sql);
            isOutstanding = true;
            Answer = mark;
        }

        /// <summary>
        /// Skips the native scheduling. It writes answer 4 and a fixed stage 6, clears the
        /// outstanding flag and returns 6.
        /// </summary>
        internal int SaveRepetitionAsLearned()
        {
            DateTime today = DateTime.Now;
            DateTime actDate, date;
            actDate = today.Date;
            double actDateDouble = actDate.ToOADate();
            String actDateS = actDateDouble.ToString(CultureInfo.InvariantCulture);            
            int stage = 6;            
            // With today's whole day number N, NEXTREPETITION becomes N + 1000.
            date = DateTime.Now.Date.AddDays(1000);
            double newDate = date.ToOADate();
            String xxx = newDate.ToString(CultureInfo.InvariantCulture);
            String sql = "UPDATE PSEXERCISES SET ANSWER='4',REPETITIONS=REPETITIONS+1,STAGE='" + stage + "',NEXTREPETITION='" + xxx + "',ISOUTSTANDING='0',LEARNINGPROCESS='" + actDateS + "' WHERE ID='" + Id + "'";
            MemoBase.ExecuteNonQuery(sql);
            return stage;
        }

        /// <summary>
        /// Computes the new stage and interval from the previously loaded Answer and Stage plus the
        /// new mark, then overwrites the row. If the native code returns 5 days, NEXTREPETITION is
        /// today's day number + 5. The returned stage lets the caller decide whether to count the
        /// exercise as learned.
        /// </summary>
        internal int SaveRepetition(int mark)
        {
            DateTime today = DateTime.Now;
            DateTime actDate, date;
            actDate = today.Date;
            double actDateDouble = actDate.ToOADate();
            String actDateS = actDateDouble.ToString(CultureInfo.InvariantCulture);            
            // Both helpers read the loaded properties, so they must run before this shared
            // instance is reloaded for another exercise.
            int stage = getNextStageForRepetition(Answer, mark, Stage,LearningProcess);
            date = DateTime.Now.Date.AddDays(getNumberOfDaysToLearningForRepetition(Answer, mark, Stage, LearningProcess));
            double newDate = date.ToOADate();
            String xxx = newDate.ToString(CultureInfo.InvariantCulture);
            String sql = "UPDATE PSEXERCISES SET " +
                "ANSWER='" + mark + "',REPETITIONS=REPETITIONS+1,STAGE='" + stage + "',NEXTREPETITION='" + xxx + "',ISOUTSTANDING='0',LEARNINGPROCESS='" + actDateS + "' WHERE ID='" + Id + "'";
            MemoBase.ExecuteNonQuery(sql);
            return stage;
        }

        /// <summary>
        /// Writes the same statements as SaveRepetitionToOutstanding, with the same rule that only
        /// the first failing mark is kept.
        /// </summary>
        internal void SaveNewExerciseToOutstanding(int mark)
        {
            DateTime today = DateTime.Now;
            DateTime actDate;
            actDate = today.Date;
            double actDateDouble = actDate.ToOADate();
            String actDateS = actDateDouble.ToString(CultureInfo.InvariantCulture);
            String sql = "";
            if (isOutstanding)
            {
                sql = "UPDATE PSEXERCISES SET REPETITIONS=REPETITIONS+1,ISOUTSTANDING='1',LEARNINGPROCESS='" + actDateS + "' WHERE ID='" + Id + "'";
                MemoBase.ExecuteNonQuery(sql);
                return;
            }
            sql = "UPDATE PSEXERCISES SET ANSWER='" + mark + "',REPETITIONS=REPETITIONS+1,ISOUTSTANDING='1',LEARNINGPROCESS='" + actDateS + "' WHERE ID='" + Id + "'";
            MemoBase.ExecuteNonQuery(sql);
            isOutstanding = true;
            Answer = mark;
        }

        /// <summary>
        /// Writes the same fixed result as SaveRepetitionAsLearned: stage 6, answer 4 and a next
        /// repetition 1000 days ahead.
        /// </summary>
        internal int SaveNewExerciseAsLearned()
        {
            DateTime today = DateTime.Now;
            DateTime actDate, date;
            actDate = today.Date;
            double actDateDouble = actDate.ToOADate();
            String actDateS = actDateDouble.ToString(CultureInfo.InvariantCulture);            
            int stage = 6;
            date = DateTime.Now.Date.AddDays(1000);
            double newDate = date.ToOADate();
            String xxx = newDate.ToString(CultureInfo.InvariantCulture);
            String sql = "UPDATE PSEXERCISES SET ANSWER='4',REPETITIONS=REPETITIONS+1,STAGE='" + stage + "',NEXTREPETITION='" + xxx + "',ISOUTSTANDING='0',LEARNINGPROCESS='" + actDateS + "' WHERE ID='" + Id + "'";
            MemoBase.ExecuteNonQuery(sql);
            return stage;
        }

        /// <summary>
        /// Like SaveRepetition, but the stage and days come from the new-exercise native functions.
        /// </summary>
        internal int SaveNewExercise(int mark)
        {
            DateTime today = DateTime.Now;
            DateTime actDate, date;
            actDate = today.Date;
            double actDateDouble = actDate.ToOADate();
            String actDateS = actDateDouble.ToString(CultureInfo.InvariantCulture);            
            int stage = getNextStageForNewExercise(Answer,mark,LearningProcess);
            date = DateTime.Now.Date.AddDays(getNumberOfDaysToLearningForNewExercise(Answer, mark,LearningProcess));
            double newDate = date.ToOADate();
            String xxx = newDate.ToString(CultureInfo.InvariantCulture);
            String sql = "UPDATE PSEXERCISES SET " +
                "ANSWER='" + mark + "',REPETITIONS=REPETITIONS+1,STAGE='" + stage + "',NEXTREPETITION='" + xxx + "',ISOUTSTANDING='0',LEARNINGPROCESS='" + actDateS + "' WHERE ID='" + Id + "'";
            MemoBase.ExecuteNonQuery(sql);
            return stage;
        }
    }

    /// <summary>
    /// Static session state: course queue, per-course ID lists, cursors into them and answer
    /// statistics.
    /// </summary>
    static class LearningClass
    {
        /// <summary>
        /// The lists are created once here; Init, InitRepetitions and InitNewExercises only clear
        /// them.
        /// </summary>
        static LearningClass()
        {
            repetitionsIdList = new List<int>();
            newExercisesIdList = new List<int>();
            exerciseLearningClass = new ExerciseLearningClass();
            answeredIdList = new List<int>();
        }
        /// <summary>
        /// Resets the statistics for a new session. The ID lists and cursors are reset separately
        /// by InitRepetitions or InitNewExercises.
        /// </summary>
        internal static void Init()
        {
            // Five slots match ANSWER0 to ANSWER4 in SaveSession, so marks are expected to be 0 to
            // 4; any other mark makes answers[mark] throw IndexOutOfRangeException.
            for (int i = 0; i < 5; i++)
            {
                answers[i] = 0;
                firstanswers[i] = 0;
            }
            answeredIdList.Clear();
            allRepetitions = 0;
            learnedExercises = 0;
        }

        /// <summary>
        /// Holds only the IDs of the course at coursesList[0], and shrinks as exercises are
        /// finished or skipped.
        /// </summary>
        internal static List<int> repetitionsIdList;
        internal static List<int> newExercisesIdList;
        /// <summary>
        /// Element 0 is always the course currently being worked on, and the getNext methods remove
        /// it once its list is exhausted. Its Count is set to the size of the list built for it.
        /// </summary>
        internal static List<ShortCourseInfo> coursesList = new List<ShortCourseInfo>();
        private static ExerciseLearningClass exerciseLearningClass;
        internal static int allRepetitions;
        internal static int learnedExercises;                
        internal static int[] firstanswers = new int[5];
        internal static int[] answers = new int[5];
        /// <summary>
        /// IDs answered at least once in this session. It decides whether a repetition's first
        /// answer is counted and whether a new exercise is charged against today's quota, and its
        /// size is saved as EXERCISES.
        /// </summary>
        internal static List<int> answeredIdList; 

        /// <summary>
        /// Index of the exercise last handed out, or -1 before the first. After a removal it is
        /// decremented, so the next increment lands on the element that slid into the freed slot.
        /// </summary>
        private static int repetitionIndicator;
        private static int newExercisesIndicator;

        /// <summary>
        /// Loads the active courses in learning order, then by name, and builds the due list for
        /// the first one only.
        /// </summary>
        internal static void InitRepetitions()
        {
            repetitionIndicator = -1;
            repetitionsIdList.Clear();
            coursesList.Clear();
            string sqlCoursesStr = "SELECT ID,NAME FROM PSBASES WHERE USERID='" + ProgramParameters.LoggedUserId + "' AND ACTIVE='1' ORDER BY LEARNINGORDER,NAME";
            System.Data.Common.DbDataReader readerCourses = MemoBase.GetDataReader(sqlCoursesStr);
            while (readerCourses.Read())
            {
                coursesList.Add(new ShortCourseInfo(readerCourses.GetInt32(readerCourses.GetOrdinal("ID")), readerCourses.GetString(readerCourses.GetOrdinal("NAME"))));
            }
            if (coursesList.Count > 0) getRepetitions(coursesList[0].Id);
        }

        /// <summary>
        /// Appends rather than replaces, so callers rely on the list being empty. Outstanding
        /// failed exercises (stage 0, not presentations) come first, then scheduled ones that are
        /// due. Returns whether anything was found.
        /// </summary>
        private static bool getRepetitions(int courseId)
        {
            bool result = false;
            DateTime today = DateTime.Now;
            DateTime actDate;
            actDate = today.Date;
            double actDateDouble = actDate.ToOADate();
            String actDateS = actDateDouble.ToString(CultureInfo.InvariantCulture);
            string sqlRepetitionsStr = "SELECT ID FROM PSEXERCISES WHERE BASEID='" + courseId + "' AND ISOUTSTANDING='1' AND STAGE='0' AND PRESENTATION='0' ORDER BY ANSWER";
            System.Data.Common.DbDataReader readerRepetitions = MemoBase.GetDataReader(sqlRepetitionsStr);
            while (readerRepetitions.Read())
            {
                repetitionsIdList.Add(readerRepetitions.GetInt32(readerRepetitions.GetOrdinal("ID")));
            }

            // A NEXTREPETITION of 0 means the exercise has no schedule, as set for presentations,
            // so those rows are excluded. Otherwise the value is compared with today's day number.
            sqlRepetitionsStr = "SELECT ID FROM PSEXERCISES WHERE BASEID='" + courseId + "' AND NEXTREPETITION<>0 AND NEXTREPETITION<='" + actDateS + "' AND PRESENTATION='0' ORDER BY ANSWER, STAGE";
            readerRepetitions = MemoBase.GetDataReader(sqlRepetitionsStr);
            while (readerRepetitions.Read())
            {
                repetitionsIdList.Add(readerRepetitions.GetInt32(readerRepetitions.GetOrdinal("ID")));
            }
            if (repetitionsIdList.Count > 0) result = true;
            if (coursesList.Count > 0) coursesList[0].Count = repetitionsIdList.Count;
            return result;
        }

        /// <summary>
        /// Cycles through the list, wrapping after the last element: with 3 IDs the index goes 2,
        /// then 3, which becomes 0. A failed exercise that stays in the list therefore comes round
        /// again after the others. When the list is empty, it drops the head course and loads the
        /// next, recursing until an exercise is found. It returns null once only one empty course
        /// is left.
        /// </summary>
        internal static ExerciseLearningClass getNextRepetition()
        {
            ExerciseLearningClass exerciseClass = null;            
            if (repetitionsIdList.Count > 0)
            {
                repetitionIndicator++;
                if (repetitionIndicator >= repetitionsIdList.Count) repetitionIndicator = 0;
                exerciseClass = exerciseLearningClass;
                exerciseClass.loadExercise(repetitionsIdList[repetitionIndicator]);
            }
            else if (coursesList.Count > 1)
            {
                coursesList.RemoveAt(0);
                // The list is empty at this point, so getRepetitions fills it with the new head
                // course only.
                bool exercisesExists = getRepetitions(coursesList[0].Id);
                // Set straight to 0 rather than incremented, because the first element is returned
                // right here.
                repetitionIndicator = 0;
                if (exercisesExists)
                {
                    exerciseClass = exerciseLearningClass;
                    exerciseClass.loadExercise(repetitionsIdList[repetitionIndicator]);
                }
                else exerciseClass = getNextRepetition();
            }
            return exerciseClass;
        }

        /// <summary>
        /// Same course loading as InitRepetitions, but builds the new-exercise list for the first
        /// course.
        /// </summary>
        internal static void InitNewExercises()
        {
            newExercisesIndicator = -1;
            newExercisesIdList.Clear();
            coursesList.Clear();
            string sqlCoursesStr = "SELECT ID,NAME FROM PSBASES WHERE USERID='" + ProgramParameters.LoggedUserId + "' AND ACTIVE='1' ORDER BY LEARNINGORDER,NAME";
            System.Data.Common.DbDataReader readerCourses = MemoBase.GetDataReader(sqlCoursesStr);
            while (readerCourses.Read())
            {
                coursesList.Add(new ShortCourseInfo(readerCourses.GetInt32(readerCourses.GetOrdinal("ID")), readerCourses.GetString(readerCourses.GetOrdinal("NAME"))));
            }
            if (coursesList.Count > 0) getNewExercisesList(coursesList[0].Id);
        }

        /// <summary>
        /// Running count shared by getNewExercisesList and the recursive addChildNewExercises, so
        /// both stop at the same quota.
        /// </summary>
        private static int newExercises;

        /// <summary>
        /// Today's quota is LEARNGROUP minus TODAYNEWEXERCISES. For a learning group of 10 with 4
        /// already taken today, at most 6 IDs are collected. The exercise tree is walked
        /// depth-first in INDEXNUMBER order, with each parent checked before its children. The walk
        /// stops as soon as the quota is reached.
        /// </summary>
        private static int getNewExercisesList(int courseId)
        {
            if(coursesList.Count>0) coursesList[0].Count = 0; // na wszelki wypadek
            int learnGroup = 0;
            int todayNewExercises = 0;
            double todayDate = 0;
            System.Data.Common.DbDataReader reader = null;

            DateTime today = DateTime.Now;
            DateTime actDate;
            actDate = today.Date;
            double actDateDouble = actDate.ToOADate();
            String actDateS = actDateDouble.ToString(CultureInfo.InvariantCulture);
            String sqlSt = "SELECT LEARNGROUP,TODAYNEWEXERCISES,TODAYDATE FROM PSBASES WHERE ID='" + courseId + "'";
            reader = MemoBase.GetDataReader(sqlSt);
            if (reader.Read())
            {
                learnGroup = reader.GetInt32(reader.GetOrdinal("LEARNGROUP"));
                todayNewExercises = reader.GetInt32(reader.GetOrdinal("TODAYNEWEXERCISES"));
                todayDate = reader.GetFloat(reader.GetOrdinal("TODAYDATE"));
            }
            // A course with a learning group of 0 offers no new exercises, and the list stays
            // empty.
            if (learnGroup == 0) return 0;
            // On the first call on a new day, the stored daily counter is reset to 0 and TODAYDATE
            // is moved to today.
            if (todayDate != actDate.ToOADate())
            {
                todayNewExercises = 0;
                todayDate = actDate.ToOADate();
                String str = actDate.ToOADate().ToString(CultureInfo.InvariantCulture);
                sqlSt = "UPDATE PSBASES SET TODAYNEWEXERCISES='0',TODAYDATE='" + str + "' WHERE ID='" + courseId + "'";
                MemoBase.ExecuteNonQuery(sqlSt);
            }
            // If today's quota is already used up, nothing is collected.
            learnGroup = learnGroup - todayNewExercises;
            if (learnGroup == 0) return 0;
            newExercises = 0;
            int exerciseId = 0;
            int stage = 0;
            bool isOutstanding = false;
            bool isPresentation = false;
            int repetitions = 0;
            sqlSt = "SELECT ID,STAGE,ISOUTSTANDING,PRESENTATION,REPETITIONS FROM PSEXERCISES WHERE BASEID='"
                + courseId + "' AND PARENTID='0' ORDER BY INDEXNUMBER";
            reader = MemoBase.GetDataReader(sqlSt);
            while (reader.Read())
            {
                exerciseId = reader.GetInt32(reader.GetOrdinal("ID"));
                stage = reader.GetInt32(reader.GetOrdinal("STAGE"));
                isOutstanding = Convert.ToBoolean(reader.GetInt32(reader.GetOrdinal("ISOUTSTANDING")));
                isPresentation = Convert.ToBoolean(reader.GetInt32(reader.GetOrdinal("PRESENTATION")));
                repetitions = reader.GetInt32(reader.GetOrdinal("REPETITIONS"));
                // An exercise counts as new if it was never answered (stage 0, not outstanding,
                // not a presentation), or if it is a presentation that was never shown.
                if ((stage == 0 && !isOutstanding && !isPresentation) || (isPresentation && repetitions==0))
                {
                    newExercisesIdList.Add(exerciseId);
                    newExercises++;
                }
                // The quota is checked both after the parent itself and after its subtree, so
                // neither can overshoot it.
                if (newExercises >= learnGroup) break;
                addChildNewExercises(exerciseId, courseId, learnGroup);
                if (newExercises >= learnGroup) break;
            }
            if (coursesList.Count > 0) coursesList[0].Count = newExercises;
            return newExercises;
        }

        /// <summary>
        /// Collects the children of one exercise in INDEXNUMBER order, descending into each child's
        /// own children, until the shared counter reaches learnGroup.
        /// </summary>
        private static void addChildNewExercises(int parentExerciseId, int courseId,int learnGroup)
        {
            if (newExercises >= learnGroup) return;
            int exerciseId = 0;
            int stage = 0;
            bool isOutstanding = false;
            bool isPresentation = false;
            int repetitions = 0;
            string sqlSt = "SELECT ID,STAGE,ISOUTSTANDING,PRESENTATION,REPETITIONS FROM PSEXERCISES WHERE BASEID='"
                + courseId + "' AND PARENTID='" + parentExerciseId + "' ORDER BY INDEXNUMBER";
            System.Data.Common.DbDataReader reader = MemoBase.GetDataReader(sqlSt);
            while (reader.Read())
            {
                exerciseId = reader.GetInt32(reader.GetOrdinal("ID"));
                stage = reader.GetInt32(reader.GetOrdinal("STAGE"));
                isOutstanding = Convert.ToBoolean(reader.GetInt32(reader.GetOrdinal("ISOUTSTANDING")));
                isPresentation = Convert.ToBoolean(reader.GetInt32(reader.GetOrdinal("PRESENTATION")));
                repetitions = reader.GetInt32(reader.GetOrdinal("REPETITIONS"));
                if ((stage == 0 && !isOutstanding && !isPresentation) || (isPresentation && repetitions == 0))
                {
                    newExercisesIdList.Add(exerciseId);
                    newExercises++;
                }
                if (newExercises >= learnGroup) return;
                addChildNewExercises(exerciseId, courseId,learnGroup);
                if (newExercises >= learnGroup) return;
            }            
        }

        /// <summary>
        /// Works like getNextRepetition: it cycles through the current list and moves to the next
        /// course when the list is empty, returning null when no course has new exercises left.
        /// </summary>
        internal static ExerciseLearningClass getNextNewExercise()
        {
            ExerciseLearningClass exerciseClass = null;
            if (newExercisesIdList.Count > 0)
            {
                newExercisesIndicator++;
                if (newExercisesIndicator >= newExercisesIdList.Count) newExercisesIndicator = 0;
                exerciseClass = exerciseLearningClass;
                exerciseClass.loadExercise(newExercisesIdList[newExercisesIndicator]);
            }
            else if (coursesList.Count > 1)
            {
                coursesList.RemoveAt(0);
                getNewExercisesList(coursesList[0].Id);
                newExercisesIndicator = 0;
                if (newExercisesIdList.Count > 0)
                {
                    exerciseClass = exerciseLearningClass;
                    exerciseClass.loadExercise(newExercisesIdList[newExercisesIndicator]);
                }
                else exerciseClass = getNextNewExercise();
            }
            return exerciseClass;
        }

        /// <summary>
        /// Stores the presentation and counts it as learned, then removes the exercise from
        /// whichever list it came from. In new-exercise mode it is charged against today's quota
        /// first.
        /// </summary>
        internal static void SavePresentation(bool repetitionMode, ExerciseLearningClass exerciseClass)
        {
            exerciseClass.SavePresentation();
            learnedExercises++;
            if (repetitionMode)
            {
                repetitionsIdList.RemoveAt(repetitionsIdList.IndexOf(exerciseClass.Id));
                repetitionIndicator--;
                return;
            }
            countNewExercise(exerciseClass.Id);
            newExercisesIdList.RemoveAt(newExercisesIdList.IndexOf(exerciseClass.Id));
            newExercisesIndicator--;
        }

        /// <summary>
        /// Only removes the exercise from the working list. Nothing is written, so it shows up
        /// again the next time the list is built.
        /// </summary>
        internal static void skipExercise(bool repetitionMode, ExerciseLearningClass exerciseClass)
        {
            if (repetitionMode)
            {
                repetitionsIdList.RemoveAt(repetitionsIdList.IndexOf(exerciseClass.Id));
                repetitionIndicator--;
                return;
            }
            newExercisesIdList.RemoveAt(newExercisesIdList.IndexOf(exerciseClass.Id));
            newExercisesIndicator--;
        }

        /// <summary>
        /// Marks the exercise as learned with the fixed long interval and removes it from its list.
        /// In new-exercise mode, the daily quota is charged before the row is written.
        /// </summary>
        internal static void SaveExerciseAsLearned(bool repetitionMode, ExerciseLearningClass exerciseClass)
        {
            if (repetitionMode)
            {
                exerciseClass.SaveRepetitionAsLearned();
                learnedExercises++;
                repetitionsIdList.RemoveAt(repetitionsIdList.IndexOf(exerciseClass.Id));
                repetitionIndicator--;
                return;
            }
            countNewExercise(exerciseClass.Id);
            exerciseClass.SaveNewExerciseAsLearned();
            learnedExercises++;
            newExercisesIdList.RemoveAt(newExercisesIdList.IndexOf(exerciseClass.Id));
            newExercisesIndicator--;
        }

        /// <summary>
        /// Repetitions pass with a mark above 1 and new exercises with a mark above 2. A passed
        /// exercise counts as learned only if the returned stage is above the same threshold. A
        /// failed exercise stays in its list and is offered again after the others. First answers
        /// are tallied only in repetition mode.
        /// </summary>
        internal static void SaveExercise(bool repetitionMode, ExerciseLearningClass exerciseClass, int mark)
        {
            allRepetitions++;
            // The mark indexes the five answer slots directly, so it must be 0 to 4.
            answers[mark]++;
            if (repetitionMode)
            {
                if (answeredIdList.IndexOf(exerciseClass.Id) == -1)
                {
                    firstanswers[mark]++;
                    answeredIdList.Add(exerciseClass.Id);
                }
                if (mark > 1) // odpowiedź dobra
                {                    
                    if (exerciseClass.SaveRepetition(mark) > 1) learnedExercises++;
                    repetitionsIdList.RemoveAt(repetitionsIdList.IndexOf(exerciseClass.Id));
                    repetitionIndicator--;
                    return;
                }
                exerciseClass.SaveRepetitionToOutstanding(mark);
                return;
            }
            // Must run before the ID is added to answeredIdList, because countNewExercise skips
            // IDs already in it; reversing the two lines would never charge the quota.
            countNewExercise(exerciseClass.Id);
            if (answeredIdList.IndexOf(exerciseClass.Id) == -1) answeredIdList.Add(exerciseClass.Id);
            if (mark > 2) // odpowiedź dobra
            {                
                if (exerciseClass.SaveNewExercise(mark) > 2) learnedExercises++;
                newExercisesIdList.RemoveAt(newExercisesIdList.IndexOf(exerciseClass.Id));
                newExercisesIndicator--;
                return;
            }
            exerciseClass.SaveNewExerciseToOutstanding(mark);
        }

        // A new exercise taken for the first time in this session counts against its course's learning group of today.
        private static void countNewExercise(int exerciseId)
        {
            // The charge goes to coursesList[0], the course whose new-exercise list is currently
            // being worked.
            if (answeredIdList.IndexOf(exerciseId) != -1) return;
            MemoBase.ExecuteNonQuery("UPDATE PSBASES SET TODAYNEWEXERCISES=TODAYNEWEXERCISES+1 WHERE ID='" + coursesList[0].Id + "'");
        }

        // Records the finished session of the logged user for the statistics.
        internal static void SaveSession(DateTime startTime, TimeSpan duration)
        {
            // Duration is stored in whole seconds, truncated, so 90.7 seconds becomes 90.
            // EXERCISES is the number of distinct exercises answered in the session.
            String startS = startTime.ToOADate().ToString(CultureInfo.InvariantCulture);
            MemoBase.ExecuteNonQuery("INSERT INTO PSSESSIONS(USERID,STARTTIME,DURATION,REPETITIONS,EXERCISES,ANSWER0,ANSWER1,ANSWER2,ANSWER3,ANSWER4) VALUES('"
                + ProgramParameters.LoggedUserId + "','" + startS + "','" + (int)duration.TotalSeconds + "','" + allRepetitions + "','" + answeredIdList.Count
                + "','" + answers[0] + "','" + answers[1] + "','" + answers[2] + "','" + answers[3] + "','" + answers[4] + "')");
        }
    }
}
