/*
 * Returns the current UTC time as whole seconds since the Unix epoch.
 */
using System;

namespace zimeiti
{
    public class DateHelper
    {
        /// <summary>
        /// 当前UTC时间的Unix时间戳（秒）
        /// </summary>
        /// <returns></returns>
        public static int UnixTimeStampUTC()
        {
            int unixTimeStamp;
            DateTime currentTime = DateTime.Now;
            DateTime result = currentTime.ToUniversalTime();
            DateTime d1970 = new DateTime(1970, 1, 1);
            // Subtract ignores DateTimeKind, so the epoch acts as UTC; the cast truncates, so 12.9
            // s becomes 12.
            unixTimeStamp = (int)(result.Subtract(d1970)).TotalSeconds;
            return unixTimeStamp;
        }
    }
}
