/*
 * Computes exercise counts for one course and caches them in one shared result object, keyed by
 * the last course id loaded. GetCourseInformation queries again only when the id changes or a
 * reload is forced. getCourseAttributes reads a course's PERMISSIONS value on every call and
 * returns it as CourseAttributes.
 */
using System;
using System.Globalization;

namespace MyApplication
{
    class CourseInformationResult
    {
        public int ExercisesCount = 0;
        public int TodayRepetitions = 0;
        public int LearnedElements = 0;        
    }

    static class CourseInformation
    {
        /// <summary>
        /// Starts at 0, so asking for course 0 without forcing a reload returns the zeroed result
        /// and runs no query.
        /// </summary>
        static int currentCourseId = 0;

        static CourseInformationResult courseInformationResult = new CourseInformationResult();

        private static void loadInformation(int courseId)
        {
            currentCourseId = courseId;

            courseInformationResult.ExercisesCount = MemoBase.ExecuteNonQueryAndGetInt("SELECT COUNT(ID) FROM PSEXERCISES WHERE BASEID='" + currentCourseId + "'");

            string todayDateInDouble = DateTime.Now.Date.ToOADate().ToString(CultureInfo.InvariantCulture);

            // Same due rule as the all-courses count, limited to this course: not
            // presentation-only, STAGE above 0, and either NEXTREPETITION set and not after today
            // or ISOUTSTANDING set.
            courseInformationResult.TodayRepetitions = MemoBase.ExecuteNonQueryAndGetInt("SELECT COUNT(ID) FROM PSEXERCISES WHERE BASEID='" + currentCourseId + "' AND ( (PRESENTATION='0' AND STAGE>0 AND ISOUTSTANDING='0' AND NEXTREPETITION<>0 AND NEXTREPETITION<='" + todayDateInDouble + "') OR (PRESENTATION='0' AND STAGE>0 AND ISOUTSTANDING='1')  )");
            // Elements count as learned once STAGE is above 4.
            courseInformationResult.LearnedElements = MemoBase.ExecuteNonQueryAndGetInt("SELECT COUNT(ID) FROM PSEXERCISES WHERE BASEID='" + currentCourseId + "' AND STAGE>4");
        }

        public static CourseInformationResult GetCourseInformation(int courseId, bool forceToReload)
        {
            if (courseId != currentCourseId || forceToReload == true)
            {
                loadInformation(courseId);
            }
            
            return courseInformationResult;
        }

        public static CourseAttributes getCourseAttributes(int courseId)
        {
            int intCourseAttributes = 0;

            string sqlCommandText = "SELECT PERMISSIONS FROM PSBASES WHERE ID='" + courseId + "'";

            intCourseAttributes = MemoBase.ExecuteNonQueryAndGetInt(sqlCommandText);

            // A zero PERMISSIONS result is replaced by 511 before the cast.
            if (intCourseAttributes == 0)
            {
                intCourseAttributes = 511;
            }

            return (CourseAttributes)intCourseAttributes;
        }
    }
}
