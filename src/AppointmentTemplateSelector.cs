/*
 * Picks a display template for each scheduler slot: appointments starting today get the red
 * template, and all others, including a slot with no appointment, get the green one. Both
 * templates are assigned from outside through the two properties.
 */
using System.Windows;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.Scheduler;
using System;

namespace SchedulerBetaApplication
{
    public class AppointmentTemplateSelector : DataTemplateSelector
    {
        public DataTemplate RedAppointmentTemplate
        {
            get;
            set;
        }
        public DataTemplate GreenAppointmentTemplate
        {
            get;
            set;
        }

        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            base.SelectTemplate(item, container);

            AppointmentSlot appointmentSlot = item as AppointmentSlot;
            IAppointment appointment = appointmentSlot.Occurrence.Appointment;
            // Compares dates only, so any start time today qualifies.
            if (appointment != null && appointment.Start.Date == DateTime.Today)
            {
                return RedAppointmentTemplate;
            }

            return GreenAppointmentTemplate; ;
        }
    }
}
