/*
 * Returns the fixed program name, which WaitForm shows as its window title.
 */
using System;

namespace MyApplication
{
    static class ProgramInfo
    {
        public static String getName()
        {
            return "MemoAccelerator";
        }
    }
}
