/*
 * Checks AppointmentCollection from outside: one test reads its eight sample appointments by
 * index, and the other uses it only through IAppointmentFactory. The sample dates depend on the
 * current month and clock, so most date checks are ranges rather than exact values.
 */
using System;
using Telerik.Windows.Controls.Scheduler;
using Xunit;

namespace SchedulerBetaApplication.Tests
{
    public class AppointmentCollectionTests
    {
        [Fact]
        public void HoldsTheSampleAppointments()
        {
            AppointmentCollection appointments = new AppointmentCollection();
            // Year 2009 with the current month; midnight on the 7th closes the window for the
            // sample dates. In March, for example, the party must start between 1 and 7 March
            // 2009.
            DateTime seventh = new DateTime(2009, DateTime.Now.Month, 7);
            Assert.Equal(8, appointments.Count);

            Appointment party = appointments[1];
            Assert.Equal(DayOfWeek.Saturday, party.Start.DayOfWeek);
            Assert.InRange(party.Start, seventh.AddDays(-6), seventh);

            // Going to the 1st, forward one month, then back one day gives this month's last day
            // at midnight, such as 30 April for any day in April.
            DateTime lastDay = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(1).AddDays(-1);
            Appointment allDay = appointments[2];
            Assert.True(allDay.IsAllDayEvent);
            Assert.Equal(lastDay, allDay.Start);
            Assert.Equal(lastDay.AddDays(1), allDay.End);

            Appointment meeting = appointments[7];
            Assert.Equal(DayOfWeek.Monday, meeting.Start.DayOfWeek);
            // Three weeks before the meeting's start must land in the same window, with the upper
            // bound four hours past midnight on the 7th.
            Assert.InRange(meeting.Start.AddDays(-21), seventh.AddDays(-6), seventh.AddHours(4));
            RecurrencePattern pattern = meeting.RecurrenceRule.Pattern;
            Assert.Equal(RecurrenceFrequency.Weekly, pattern.Frequency);
            Assert.Equal(5, pattern.MaxOccurrences);
            // Exactly the five weekday flags, 1+2+4+8+16 = 31, and no others.
            Assert.Equal(RecurrenceDays.Monday | RecurrenceDays.Tuesday | RecurrenceDays.Wednesday
                | RecurrenceDays.Thursday | RecurrenceDays.Friday, pattern.DaysOfWeekMask);
        }

        [Fact]
        public void HandsOutANewAppointmentAtEachCall()
        {
            IAppointmentFactory factory = new AppointmentCollection();
            IAppointment first = factory.CreateNewAppointment();
            Assert.IsType<Appointment>(first);
            // A second call must give a different object, not the first one again.
            Assert.NotSame(first, factory.CreateNewAppointment());
        }
    }
}
