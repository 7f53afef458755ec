// Stand-in for the DevExpress WinForms controls: DevExpress.XtraScheduler and its UI namespace.
// Written from the callers in this repository (see gaps/devexpress.md), not from the maker's code.
// SchedulerControl is a list of appointments by start time; opening one (double-click) or a new
// one (the "Nueva cita" button) raises EditAppointmentFormShowing for the caller's edit form.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraScheduler
{
    /// <summary>An appointment: subject, times, description and named custom fields.</summary>
    public class Appointment
    {
        public string Subject { get; set; }
        public DateTime Start { get; set; }
        public DateTime End { get; set; }
        public string Description { get; set; }

        /// <summary>Custom fields by name; an unset field reads as DBNull.Value.</summary>
        public CustomFieldCollection CustomFields { get; } = new CustomFieldCollection();

        /// <summary>Copies the fields of another appointment, custom fields included.</summary>
        internal void CopyFrom(Appointment source)
        {
            Subject = source.Subject;
            Start = source.Start;
            End = source.End;
            Description = source.Description;
            CustomFields.CopyFrom(source.CustomFields);
        }
    }

    /// <summary>The custom fields of an appointment.</summary>
    public class CustomFieldCollection
    {
        private readonly Dictionary<string, object> _values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        public object this[string name]
        {
            get
            {
                object value;
                return _values.TryGetValue(name, out value) && value != null ? value : DBNull.Value;
            }
            set { _values[name] = value; }
        }

        internal void CopyFrom(CustomFieldCollection source)
        {
            _values.Clear();
            foreach (var pair in source._values) _values[pair.Key] = pair.Value;
        }
    }

    /// <summary>Handler of <see cref="SchedulerControl.EditAppointmentFormShowing"/>.</summary>
    public delegate void AppointmentFormEventHandler(object sender, AppointmentFormEventArgs e);

    /// <summary>A time span within a day.</summary>
    public class TimeOfDayInterval
    {
        public TimeOfDayInterval(TimeSpan start, TimeSpan end)
        {
            Start = start;
            End = end;
        }

        public TimeSpan Start { get; }
        public TimeSpan End { get; }
    }

    /// <summary>Day view settings: the working hours and the length of a time slot.</summary>
    public class DayView
    {
        public TimeOfDayInterval WorkTime { get; set; } = new TimeOfDayInterval(TimeSpan.FromHours(8), TimeSpan.FromHours(17));
        public TimeSpan TimeScale { get; set; } = TimeSpan.FromMinutes(30);
    }

    /// <summary>The appointment to edit; set Handled when the edit form was shown.</summary>
    public class AppointmentFormEventArgs : EventArgs
    {
        public AppointmentFormEventArgs(Appointment appointment)
        {
            Appointment = appointment;
        }

        public Appointment Appointment { get; }
        public bool Handled { get; set; }
    }

    /// <summary>A list of appointments ordered by start time.</summary>
    public class SchedulerControl : Control
    {
        private readonly ListView _list = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, HideSelection = false, MultiSelect = false };
        private readonly Button _new = new Button { Text = "Nueva cita", Dock = DockStyle.Bottom, Height = 26 };

        public SchedulerControl()
        {
            Appointments = new ItemCollection<Appointment>(null, RefreshData);
            _list.Columns.Add("Inicio", 150);
            _list.Columns.Add("Fin", 150);
            _list.Columns.Add("Asunto", 240);
            _list.DoubleClick += (s, e) =>
            {
                if (_list.SelectedItems.Count > 0) ShowEditAppointmentForm((Appointment)_list.SelectedItems[0].Tag);
            };
            _new.Click += (s, e) => ShowEditAppointmentForm(NewAppointment());
            Controls.Add(_list);
            Controls.Add(_new);
            Size = new Size(480, 300);
        }

        /// <summary>The appointments shown.</summary>
        public ItemCollection<Appointment> Appointments { get; }

        /// <summary>Raised when the user opens an appointment, or a new one, for editing.</summary>
        public event AppointmentFormEventHandler EditAppointmentFormShowing;

        /// <summary>Shows the appointments again, after they were changed.</summary>
        public void RefreshData()
        {
            _list.BeginUpdate();
            _list.Items.Clear();
            foreach (var appointment in Appointments.OrderBy(a => a.Start))
            {
                _list.Items.Add(new ListViewItem(new[] { appointment.Start.ToString("g"), appointment.End.ToString("g"), appointment.Subject ?? string.Empty }) { Tag = appointment });
            }
            _list.EndUpdate();
        }

        /// <summary>The working hours and the length of a time slot, which place new appointments.</summary>
        public DayView DayView { get; } = new DayView();

        /// <summary>A new appointment in the next time slot of today's working hours (tomorrow's first once they are over).</summary>
        private Appointment NewAppointment()
        {
            var now = DateTime.Now;
            var start = DateTime.Today + DayView.WorkTime.Start;
            while (start < now) start += DayView.TimeScale;
            if (start + DayView.TimeScale > DateTime.Today + DayView.WorkTime.End) start = DateTime.Today.AddDays(1) + DayView.WorkTime.Start;
            return new Appointment { Start = start, End = start + DayView.TimeScale };
        }

        /// <summary>Raises EditAppointmentFormShowing for the appointment; true when a handler showed a form.</summary>
        public bool ShowEditAppointmentForm(Appointment appointment)
        {
            var e = new AppointmentFormEventArgs(appointment);
            EditAppointmentFormShowing?.Invoke(this, e);
            return e.Handled;
        }
    }
}

namespace DevExpress.XtraScheduler.UI
{
    /// <summary>
    /// Edits a copy of an appointment for an edit form; ApplyChanges copies it back (adding a new
    /// appointment to the scheduler).
    /// </summary>
    public class AppointmentFormController
    {
        private readonly SchedulerControl _control;

        public AppointmentFormController(SchedulerControl control, Appointment apt)
        {
            _control = control;
            SourceAppointment = apt;
            EditedAppointmentCopy = new Appointment();
            EditedAppointmentCopy.CopyFrom(apt);
        }

        /// <summary>The appointment being edited.</summary>
        public Appointment SourceAppointment { get; }

        /// <summary>The copy the form edits.</summary>
        public Appointment EditedAppointmentCopy { get; }

        /// <summary>True when the copy's subject, times or description differ from the source (custom fields are left to overrides).</summary>
        public virtual bool IsAppointmentChanged()
        {
            var a = SourceAppointment;
            var b = EditedAppointmentCopy;
            return a.Subject != b.Subject || a.Start != b.Start || a.End != b.End || a.Description != b.Description;
        }

        /// <summary>Copies the edited fields back to the source and adds a new appointment to the scheduler.</summary>
        public void ApplyChanges()
        {
            var a = SourceAppointment;
            var b = EditedAppointmentCopy;
            a.Subject = b.Subject;
            a.Start = b.Start;
            a.End = b.End;
            a.Description = b.Description;
            ApplyCustomFieldsValues();
            if (_control == null) return;
            if (_control.Appointments.Contains(a)) _control.RefreshData();
            else _control.Appointments.Add(a);
        }

        /// <summary>Copies the custom fields back to the source.</summary>
        protected virtual void ApplyCustomFieldsValues()
        {
            SourceAppointment.CustomFields.CopyFrom(EditedAppointmentCopy.CustomFields);
        }
    }
}
