/*
 * Reports the local clock's month, 1 to 12, and the instance method forwards to the static one.
 */
using System;

namespace JustMockTrial
{
    public class SampleClass
    {
        public static int GetCurrentMonth()
        {
            return DateTime.Now.Month;
        }

        public int FindCurrentMonth()
        {
            return GetCurrentMonth();
        }
    }
}
