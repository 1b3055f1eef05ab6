// Stand-in for the scheduler types of Telerik's RadControls, written from this program's callers.
using System;

namespace Telerik.Windows.Controls.Scheduler
{
    public interface IAppointment
    {
        DateTime Start { get; set; }
        DateTime End { get; set; }
    }

    public interface IAppointmentFactory
    {
        IAppointment CreateNewAppointment();
    }

    public class Appointment : IAppointment
    {
        public string Subject { get; set; }
        public string Body { get; set; }
        public DateTime Start { get; set; }
        public DateTime End { get; set; }
        public bool IsAllDayEvent { get; set; }
        public RecurrenceRule RecurrenceRule { get; set; }
    }

    /// <summary>
    /// Weekly only; Telerik's enum also has Daily, Monthly and Yearly.
    /// </summary>
    public enum RecurrenceFrequency
    {
        Weekly
    }

    [Flags]
    public enum RecurrenceDays
    {
        Monday = 1,
        Tuesday = 2,
        Wednesday = 4,
        Thursday = 8,
        Friday = 16
    }

    public class RecurrencePattern
    {
        public RecurrenceFrequency Frequency { get; set; }
        public int Interval { get; set; }
        public int MaxOccurrences { get; set; }
        public RecurrenceDays DaysOfWeekMask { get; set; }
    }

    public class RecurrenceRule
    {
        public RecurrenceRule(RecurrencePattern pattern)
        {
            Pattern = pattern;
        }

        public RecurrencePattern Pattern { get; private set; }
    }

    public class Occurrence
    {
        public IAppointment Appointment { get; set; }
    }

    public class AppointmentSlot
    {
        public Occurrence Occurrence { get; set; }
    }

    public static class CalendarHelper
    {
        public static DateTime GetFirstDayOfWeek(DateTime date, DayOfWeek firstDayOfWeek)
        {
            // Weekday flags only; Telerik's RecurrenceDays also has Saturday and Sunday.
            int daysBack = ((int)date.DayOfWeek - (int)firstDayOfWeek + 7) % 7;
            return date.Date.AddDays(-daysBack);
        }

        public static DateTime GetEndOfMonth(DateTime date)
        {
            return new DateTime(date.Year, date.Month, DateTime.DaysInMonth(date.Year, date.Month));
        }
    }
}
