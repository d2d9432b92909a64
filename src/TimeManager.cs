/*
 * Keeps a client clock shifted by a server offset and turns epoch-based numbers into dates,
 * remaining times and localized strings. setServerTime stores the millisecond gap between a server
 * timestamp and the local UTC clock, and currenTime adds that gap to local time; nearly every
 * method reads currenTime. Epoch inputs are measured from m_GreenwichTime, which is the epoch
 * converted to local time and is set by On_Init; before that it holds default(DateTime). The
 * methods differ in units: some treat their long argument as seconds and others as milliseconds.
 */
using System;
using System.Text;

public class TimeManager : Singleton<TimeManager>
{
    /// <summary>
    /// Despite the name, this holds milliseconds: server time minus local UTC time, or 0 when no
    /// server time has been set.
    /// </summary>
    private static long serverAheadSecond;
    private static DateTime SGreenwichTime = new DateTime(1970, 1, 1);
    private DateTime m_GreenwichTime;
    private DateTime m_CurrentTime;

    public static long GetTimeStamp()
    {
        return Instance.GetCurrentTime();
    }

    public static long GetLocalTime()
    {
        // DateTime ticks are 100 ns each, so dividing by 10000 yields milliseconds. This reads the
        // raw local clock without the server offset, unlike GetTimeStamp.
        return (DateTime.Now.ToUniversalTime().Ticks - 621355968000000000) / 10000;
    }

    /// <summary>
    /// 毫秒
    /// </summary>
    /// <returns></returns>
    public long GetCurrentTime()
    {
        // This uses the same conversion as GetLocalTime but starts from currenTime, so the server
        // offset is included.
        return (currenTime.ToUniversalTime().Ticks - 621355968000000000) / 10000;
    }

    public static void setServerTime(long time)
    {
        // A zero time clears the offset, so currenTime falls back to the plain local clock.
        if (time == 0)
            serverAheadSecond = 0;
        else
        {
            // Example: the server sends 1,000,005,000 while the local clock gives 1,000,000,000 ms
            // since the epoch. The offset becomes 5,000, and currenTime runs five seconds ahead.
            var ts = DateTime.UtcNow - SGreenwichTime;
            serverAheadSecond = time - Convert.ToInt64(ts.TotalMilliseconds);
        }
    }

    public DateTime greenwichTime
    {
        get { return m_GreenwichTime; }
    }

    public DateTime currenTime
    {
        get { return DateTime.Now.AddMilliseconds(serverAheadSecond); }
    }

    public override void On_Init()
    {
        // The epoch is shifted into local time, so adding epoch seconds gives local DateTimes that
        // compare directly with currenTime, which is also local.
        m_GreenwichTime = new DateTime(1970, 1, 1, 0, 0, 0).ToLocalTime();
    }

    public int GetWeekDay()
    {
        return (int)currenTime.DayOfWeek;
    }

    public string GetTimeDiff(long ticks)
    {
        DateTime dateTime = greenwichTime.AddMilliseconds(ticks);
        TimeSpan ts = currenTime - dateTime;

        // Thresholds are checked from the largest unit down, using 365-day and 30-day
        // approximations. Example: 400 days gives 1 plus the year suffix. 3 days fails the week
        // test and falls through to hours, giving 72.
        if (ts.TotalDays > 365)
            return string.Format("{0}{1}", (int)(ts.TotalDays / 365), LangStringDefine.GetString(LangStringDefine.YearAgo));
        if (ts.TotalDays > 30)
            return string.Format("{0}{1}", (int)(ts.TotalDays / 30), LangStringDefine.GetString(LangStringDefine.MonthAgo));
        if (ts.TotalDays > 7)
            return string.Format("{0}{1}", (int)(ts.TotalDays / 7), LangStringDefine.GetString(LangStringDefine.WeekAgo));
        if (ts.TotalHours > 1)
            return string.Format("{0}{1}", (int)ts.TotalHours, LangStringDefine.GetString(LangStringDefine.HourAgo));
        int i = (int)ts.TotalMinutes;
        // A future dateTime makes the minute count negative, and it is shown as 1. Under one hour
        // in the past, 0 minutes stays 0.
        if (i < 0)
        {
            i = 1;
        }
        return string.Format("{0}{1}", i, LangStringDefine.GetString(LangStringDefine.MinuteAgo));
    }

    /// <summary>
    /// 剩余时间
    /// </summary>
    /// <param name="unix"></param>
    /// <returns></returns>
    public string GetLeftTime(long unix, bool showMinutes = true, bool hasSeconds = true)
    {
        if (unix > 0)
        {
            // Here unix is in milliseconds; it is cut to whole seconds before conversion.
            DateTime t = Singleton<TimeManager>.Instance.UnixConvertToTime(unix / 1000);
            TimeSpan ts = t - currenTime;

            StringBuilder sb = new StringBuilder();
            // Each component is appended only when it is positive. For example, 1 day 0 hours 5
            // minutes gives just the day and minute parts. A past target makes every component
            // negative, which yields an empty string.
            if (ts.Days > 0)
                sb.Append(ts.Days + LangStringDefine.GetString(LangStringDefine.Day));
            if (ts.Hours > 0)
                sb.Append(ts.Hours + LangStringDefine.GetString(LangStringDefine.Hour));
            if (ts.Minutes > 0 && showMinutes)
                sb.Append(ts.Minutes + LangStringDefine.GetString(LangStringDefine.Minute));
            if (ts.Seconds > 0 && hasSeconds)
                sb.Append(LangStringDefine.GetString(309, ts.Seconds));

            return sb.ToString();
        }
        return string.Empty;
    }

    public string GetTimeSecondFormat(long second)
    {
        // The argument is added as milliseconds from the local epoch, and the parts are not
        // zero-padded.
        DateTime dt = greenwichTime.AddMilliseconds(second);
        return string.Format("{0}-{1}-{2} {3}:{4}:{5}", dt.Year, dt.Month, dt.Day, dt.Hour, dt.Minute, dt.Second);
    }

    public string GetTimeDayFormat(long second)
    {
        DateTime dt = greenwichTime.AddMilliseconds(second);
        return string.Format("{0}-{1}-{2}", dt.Year, dt.Month, dt.Day);
    }

    /// <summary>
    /// 秒转dotnet用时间（天，小时，分，秒）
    /// </summary>
    /// <param name="unix"></param>
    /// <returns></returns>
    public DateTime UnixConvertToTime(long unix)
    {
        DateTime tm = m_GreenwichTime;
        DateTime res = tm.AddSeconds(unix);
        return res;
    }

    /// <summary>
    /// 获取毫秒时间戳
    /// </summary>
    /// <returns></returns>
    public long GetUnixMilliseconds()
    {
        DateTime tm = m_GreenwichTime;
        long nowUnix = (long)(currenTime - tm).TotalMilliseconds;
        return nowUnix;
    }

    public long GetUnix()
    {
        DateTime tm = m_GreenwichTime;
        long nowUnix = (long)(currenTime - tm).TotalSeconds;
        return nowUnix;
    }



    #region 获取时间

    /// <summary>
    /// 获取时间 时间格式 分:秒
    /// </summary>
    public string GetTimeFormat(DateTime time)
    {
        TimeSpan temp = currenTime - time;
        return string.Format("{0}:{1}", temp.Minutes, temp.Seconds);
    }

    /// <summary>
    /// 获取时间 时间格式 天 小时 分
    /// </summary>
    /// <returns></returns>
    public string GetTimeFormat(long time)
    {
        DateTime now = currenTime;
        DateTime residue = now.AddMilliseconds(time);
        // Here time counts milliseconds from now; zero or a negative value gives the fixed
        // all-zero text.
        if (residue <= now)
            return string.Format("0{0} 0{1} 0{2}", LangStringDefine.GetString(8406), LangStringDefine.GetString(8407), LangStringDefine.GetString(8408));

        TimeSpan temp = residue - now;
        return string.Format("{0}{1} {2}{3} {4}{5}", temp.Days, LangStringDefine.GetString(8406), temp.Hours, LangStringDefine.GetString(8407), temp.Minutes, LangStringDefine.GetString(8408));
    }


    /// <summary>
    /// 获取时间 时间格式 分:秒
    /// </summary>
    /// <returns></returns>
    public string GetResidueTimeFormat(long seconds)
    {
        DateTime now = currenTime;
        DateTime residue = now.AddMilliseconds(seconds);
        if (residue < now)
            return "00 : 00";

        TimeSpan temp = residue - now;
        // Days and hours are dropped. For example, 3,723,000 ms (1 h 2 min 3 s) shows as 02:03,
        // and zero also formats as 00:00.
        return string.Format("{0}:{1}", temp.Minutes.ToString("00"), temp.Seconds.ToString("00"));
    }


    /// <summary>
    /// 获取剩余时间
    /// </summary>
    /// <returns></returns>
    public TimeSpan GetResidueTime2(long time)
    {
        DateTime residue = greenwichTime.AddSeconds(time);
        // Here time is in epoch seconds; a moment already past yields a zero TimeSpan rather than
        // a negative one.
        if (residue < currenTime)
            return default(TimeSpan);

        TimeSpan temp = residue - currenTime;
        return temp;
    }

    /// <summary>
    /// 格林威治秒转当地刻度
    /// </summary>
    /// <param name="ticks"></param>
    /// <returns></returns>
    public long GetResidueTime(long ticks)
    {
        DateTime dateTime = greenwichTime.AddSeconds(ticks);
        if (dateTime < currenTime)
            return -1;

        // The result is in 100 ns ticks, and -1 means the moment has passed.
        return (dateTime - currenTime).Ticks;
    }

    /// <summary>
    /// 格林威治秒转剩余秒数
    /// </summary>
    /// <param name="ticks"></param>
    /// <returns></returns>
    public long GetResidueSeconds(long ticks)
    {
        DateTime dateTime = greenwichTime.AddSeconds(ticks);
        if (dateTime < currenTime)
            return -1;

        TimeSpan tm = dateTime - currenTime;
        // This sums whole components and drops milliseconds. For example, 1 day 2 h 3 s gives
        // 86400 + 7200 + 3 = 93603.
        return tm.Days * 86400L + tm.Hours * 3600 + tm.Minutes * 60 + tm.Seconds;
    }

    /// <summary>
    /// 获取当前时间，精确到分
    /// </summary>
    /// <returns></returns>
    public int GetNowTime()
    {
        int time = 0;
        // Hour and minute are packed as HHMM, so 14:05 gives 1405.
        time += currenTime.Hour * 100;
        time += currenTime.Minute;

        return time;
    }
    #endregion
}
