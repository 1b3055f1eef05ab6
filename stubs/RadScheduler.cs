// Stand-in for Telerik's RadScheduler control: shows one slot per appointment, no views or editing.
using System;
using System.Collections;
using System.Windows.Controls;
using System.Windows.Input;
using Telerik.Windows.Controls.Scheduler;

namespace Telerik.Windows.Controls
{
    public class RadScheduler : ItemsControl
    {
        private IEnumerable appointmentsSource;

        public IEnumerable AppointmentsSource
        {
            get
            {
                return appointmentsSource;
            }
            set
            {
                appointmentsSource = value;
                Items.Clear();
                foreach (IAppointment appointment in value)
                {
                    Show(appointment);
                }
            }
        }

        protected override void OnMouseDoubleClick(MouseButtonEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            IAppointmentFactory factory = appointmentsSource as IAppointmentFactory;
            IList list = appointmentsSource as IList;
            if (factory != null && list != null)
            {
                IAppointment appointment = factory.CreateNewAppointment();
                appointment.Start = DateTime.Now;
                appointment.End = appointment.Start.AddHours(1);
                list.Add(appointment);
                Show(appointment);
            }
        }

        private void Show(IAppointment appointment)
        {
            Occurrence occurrence = new Occurrence();
            occurrence.Appointment = appointment;
            AppointmentSlot slot = new AppointmentSlot();
            slot.Occurrence = occurrence;
            Items.Add(slot);
        }
    }
}
