/*
 * Compares the clock module's outputs with the local DateTime: date parts and names at start and
 * after UPDATE_DATE, and time parts after UPDATE_TIME.
 */
using System.Globalization;

namespace Tests;

public class TimeAndDateTests
{
    [Fact]
    public void T1_DateAtStartAndOnUpdate()
    {
        var clock = Drive.Start("timeanddate");
        var now = DateTime.Now;
        Assert.Equal(((int)now.DayOfWeek).ToString(), clock.Last("DAY_OF_WEEK"));
        Assert.Equal(now.Month.ToString(), clock.Last("_MONTH"));
        Assert.Equal(now.Day.ToString(), clock.Last("_DAY"));
        Assert.Equal(now.Year.ToString(), clock.Last("_YEAR"));
        // The packed word puts the month in the high byte and the day in the low byte; month 3,
        // day 5 gives 3*256+5 = 773.
        Assert.Equal((now.Month * 256 + now.Day).ToString(), clock.Last("MONTHDAYWORD"));
        Assert.Equal(now.DayOfWeek.ToString(), clock.Last("DAY_OF_WEEK$"));
        Assert.Equal(now.DayOfWeek.ToString()[..3], clock.Last("SHORT_DAY_OF_WEEK$"));
        Assert.Equal(now.ToString("MMMM", CultureInfo.InvariantCulture), clock.Last("MONTH$"));
        // Format 2 gives day/month/year with two-digit day and month.
        clock.Type("DATEFORMAT 2", "UPDATE_DATE");
        Assert.Equal(now.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture), clock.Last("DATE$"));
    }

    [Fact]
    public void T2_TimeOnUpdate()
    {
        var clock = Drive.Start("timeanddate", "UPDATE_TIME");
        var time = DateTime.ParseExact(clock.Last("TIME$"), "HH:mm:ss", CultureInfo.InvariantCulture);
        Assert.True(Math.Abs((DateTime.Now - time).TotalSeconds) < 5);
        // A missing output counts as 0, so a zero hour, minute or second passes whether or not it
        // was written; every other value must match TIME$ parsed back.
        Assert.Equal(time.Hour.ToString(), clock.Last("HOUR") ?? "0");
        Assert.Equal(time.Minute.ToString(), clock.Last("MINUTE") ?? "0");
        Assert.Equal(time.Second.ToString(), clock.Last("SECOND") ?? "0");
    }
}
