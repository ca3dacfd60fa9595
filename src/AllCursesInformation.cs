/*
 * Computes three counts over the logged-in user's courses and keeps them in one shared result
 * object. GetAllCoursesInformation runs the queries only when told to reload; otherwise it returns
 * the last values, which are zeros before the first reload.
 */
using System;
using System.Data.Common;
using System.Globalization;

namespace MyApplication
{
    class AllCursesInformationResult
    {
        public int TodayRepetitions = 0;
        public int ActiveCourses = 0;
        public int LearnedElements = 0;
    }

    static class AllCursesInformation
    {
        /// <summary>
        /// Every caller gets this same instance, and a reload overwrites its fields in place.
        /// </summary>
        private static AllCursesInformationResult allCursesInformationResult = new AllCursesInformationResult();

        private static void loadInformation()
        {
            // Today's midnight as an OLE Automation day number, formatted with the invariant
            // culture so the SQL literal does not depend on the user's locale.
            string todayDateInDouble = DateTime.Now.Date.ToOADate().ToString(CultureInfo.InvariantCulture);
            
            // Counts exercises that are not presentation-only, have STAGE above 0, and are either
            // due (NEXTREPETITION set and not after today) or flagged ISOUTSTANDING.
            allCursesInformationResult.TodayRepetitions = MemoBase.ExecuteNonQueryAndGetInt("SELECT COUNT(ID) FROM PSEXERCISES WHERE BASEID IN (SELECT ID FROM PSBASES WHERE USERID='" + ProgramParameters.LoggedUserId + "') AND ( (PRESENTATION='0' AND STAGE>0 AND ISOUTSTANDING='0' AND NEXTREPETITION<>0 AND NEXTREPETITION<='" + todayDateInDouble + "') OR (PRESENTATION='0' AND STAGE>0 AND ISOUTSTANDING='1')  )"); 
            
            allCursesInformationResult.ActiveCourses = MemoBase.ExecuteNonQueryAndGetInt("SELECT COUNT(ID) FROM PSBASES WHERE USERID='" + ProgramParameters.LoggedUserId + "' AND ACTIVE='1'");
            allCursesInformationResult.LearnedElements = MemoBase.ExecuteNonQueryAndGetInt("SELECT COUNT(ID) FROM PSEXERCISES WHERE BASEID IN (SELECT ID FROM PSBASES WHERE USERID='" + ProgramParameters.LoggedUserId + "') AND STAGE>4");
        }

        public static AllCursesInformationResult GetAllCoursesInformation(bool forceToReload)
        {
            if (forceToReload == true)
            {
                loadInformation();
            }

            return allCursesInformationResult;
        }
    }
}
