/*
 * Builds a fixed set of sample appointments when the collection is created, placing each relative
 * to today or to dates derived from the current month, and also acts as the factory that hands out
 * new blank appointments. Because it is an ObservableCollection, each Add in the constructor
 * raises a change notification, so anything bound to it sees all eight items once construction
 * ends.
 */
using System;
using Telerik.Windows.Controls.Scheduler;
using System.Collections.ObjectModel;

namespace SchedulerBetaApplication
{
    public class AppointmentCollection : ObservableCollection<Appointment>, IAppointmentFactory
    {
        public AppointmentCollection() : base()
        {
            int month = DateTime.Now.Month;
            // Both anchors come from the 7th of the current month in a fixed year rather than the
            // current year, so they can lie far from today while the items based on DateTime.Today
            // do not.
            DateTime firstDayOfWeek = CalendarHelper.GetFirstDayOfWeek(new DateTime(2009, month, 7), DayOfWeek.Monday);
            DateTime saterday = CalendarHelper.GetFirstDayOfWeek(new DateTime(2009, month, 7), DayOfWeek.Saturday);
            // Unlike the two anchors above, this uses today's date, so the all-day item lands in
            // the current month of the current year.
            DateTime endOfMonth = CalendarHelper.GetEndOfMonth(DateTime.Today);

            Appointment apponitment1 = new Appointment();
            apponitment1.Subject = "Data access conference";
            apponitment1.Body = "Two day conference on the latest data access technologies in Boston.";
            apponitment1.Start = DateTime.Today.AddHours(10);
            // Today plus one day and 17 hours gives an end of 17:00 tomorrow, so this item spans
            // two days.
            apponitment1.End = DateTime.Today.Add(new TimeSpan(1, 17, 0, 0));
            Add(apponitment1);

            Appointment appointment2 = new Appointment();
            appointment2.Subject = "Birthday party";
            appointment2.Body = "Michael's birthday";
            appointment2.Start = saterday;
            appointment2.End = saterday.AddHours(5);
            Add(appointment2);

            Appointment appointment3 = new Appointment();
            appointment3.Subject = "All day appointment";
            appointment3.Body = "All day appointment";
            appointment3.Start = endOfMonth;
            appointment3.End = endOfMonth.AddDays(1);
            appointment3.IsAllDayEvent = true;
            Add(appointment3);

            // Two days past firstDayOfWeek; the next three items are offset from it by 35 hours, 7
            // days and 15 days.
            DateTime nextWeek = firstDayOfWeek.AddDays(2);
            Appointment appointment4 = new Appointment();
            appointment4.Subject = "Meeting with Mr. Smith";
            appointment4.Body = "On this meeting we need to discuss future business opportunities.";
            appointment4.Start = DateTime.Today.AddHours(9);
            appointment4.End = DateTime.Today.AddHours(9).AddMinutes(30);
            Add(appointment4);

            Appointment appointment5 = new Appointment();
            appointment5.Subject = "Interview candidate for janitor";
            appointment5.Body = "David Campbell is applying for janitor. His CV and references need to be reviewed before the interview.";
            appointment5.Start = nextWeek.AddHours(35);
            appointment5.End = nextWeek.AddHours(36);
            Add(appointment5);

            Appointment appointment6 = new Appointment();
            appointment6.Subject = "Lunch with Lucy";
            appointment6.Body = "My sister Lucy is in town for a couple of days. We shall meet to catch up.";
            appointment6.Start = nextWeek.AddDays(7);
            appointment6.End = nextWeek.AddDays(7).AddHours(1);
            Add(appointment6);

            Appointment appointment7 = new Appointment();
            appointment7.Subject = "Breakfast with Mary";
            appointment7.Body = "My cousin Mary is in town for a couple of days. We shall meet to catch up.";
            appointment7.Start = nextWeek.AddDays(15);
            appointment7.End = nextWeek.AddDays(15).AddHours(2);
            Add(appointment7);

            Appointment appointment8 = new Appointment();
            appointment8.Subject = "Daily meeting with the team";
            appointment8.Body = "I must attend this meeting week day.";
            appointment8.Start = firstDayOfWeek.AddDays(21).AddHours(4);
            appointment8.End = firstDayOfWeek.AddDays(21).AddHours(8);
            RecurrencePattern pattern = new RecurrencePattern();
            pattern.Frequency = RecurrenceFrequency.Weekly;
            pattern.Interval = 1;
            // With a weekly interval of 1 and all five weekdays in the mask, this cap limits the
            // series to five weekday occurrences.
            pattern.MaxOccurrences = 5;
            pattern.DaysOfWeekMask = RecurrenceDays.Monday | RecurrenceDays.Tuesday
                | RecurrenceDays.Wednesday | RecurrenceDays.Thursday
                | RecurrenceDays.Friday;
            appointment8.RecurrenceRule = new RecurrenceRule(pattern);
            Add(appointment8);
        }

        #region IAppointmentFactory Members

        /// <summary>
        /// Returns a new empty Appointment without adding it to this collection; the caller decides
        /// whether to Add it.
        /// </summary>
        public IAppointment CreateNewAppointment()
        {
            return new Appointment();
        }

        #endregion
    }
}
