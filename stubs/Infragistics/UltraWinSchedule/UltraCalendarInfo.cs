// Stand-in for the Infragistics WinForms suite: Infragistics.Win.UltraWinSchedule.UltraCalendarInfo,
// the component that holds the appointments a month view shows. Save/Load write and read them in a
// plain XML format of the stand-in's own.
namespace Infragistics.Win.UltraWinSchedule
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.IO;
    using System.Windows.Forms;
    using System.Xml;

    public enum CalendarInfoCategories { All }

    public class Appointment
    {
        public Appointment(DateTime startDateTime, DateTime endDateTime)
        {
            StartDateTime = startDateTime;
            EndDateTime = endDateTime;
        }

        public DateTime StartDateTime { get; set; }
        public DateTime EndDateTime { get; set; }
        public bool AllDayEvent { get; set; }
        public bool Locked { get; set; }
        public string Subject { get; set; }
        public string Location { get; set; }
        public string Description { get; set; }
        public object DataKey { get; set; }
        public object Tag { get; set; }
    }

    public class AppointmentsCollection : IEnumerable
    {
        private readonly List<Appointment> items = new List<Appointment>();

        // Raised after every change so that the month views can show it.
        internal event EventHandler Changed;

        public void Add(Appointment appointment) { items.Add(appointment); Changed?.Invoke(this, EventArgs.Empty); }
        public void Remove(Appointment appointment) { items.Remove(appointment); Changed?.Invoke(this, EventArgs.Empty); }
        public IEnumerator GetEnumerator() { return items.GetEnumerator(); }

        internal void Reset(IEnumerable<Appointment> appointments)
        {
            items.Clear();
            items.AddRange(appointments);
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    public class DataBindingsForAppointments
    {
        public Control BindingContextControl { get; set; }
    }

    public class DataBindingsForOwners
    {
        public Control BindingContextControl { get; set; }
    }

    public class UltraCalendarInfo : Component
    {
        public UltraCalendarInfo(IContainer container)
        {
            container.Add(this);
        }

        public AppointmentsCollection Appointments { get; } = new AppointmentsCollection();
        public DataBindingsForAppointments DataBindingsForAppointments { get; } = new DataBindingsForAppointments();
        public DataBindingsForOwners DataBindingsForOwners { get; } = new DataBindingsForOwners();

        // Writes every appointment as an <Appointment> element; a null member is left out.
        public void Save(Stream stream, CalendarInfoCategories categories)
        {
            using (XmlWriter writer = XmlWriter.Create(stream, new XmlWriterSettings { Indent = true, CloseOutput = false }))
            {
                writer.WriteStartElement("CalendarInfo");
                foreach (Appointment a in Appointments)
                {
                    writer.WriteStartElement("Appointment");
                    writer.WriteAttributeString("StartDateTime", XmlConvert.ToString(a.StartDateTime, XmlDateTimeSerializationMode.RoundtripKind));
                    writer.WriteAttributeString("EndDateTime", XmlConvert.ToString(a.EndDateTime, XmlDateTimeSerializationMode.RoundtripKind));
                    writer.WriteAttributeString("AllDayEvent", XmlConvert.ToString(a.AllDayEvent));
                    writer.WriteAttributeString("Locked", XmlConvert.ToString(a.Locked));
                    WriteText(writer, "Subject", a.Subject);
                    WriteText(writer, "Location", a.Location);
                    WriteText(writer, "Description", a.Description);
                    WriteText(writer, "DataKey", a.DataKey);
                    WriteText(writer, "Tag", a.Tag);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
        }

        private static void WriteText(XmlWriter writer, string name, object value)
        {
            if (value != null) writer.WriteAttributeString(name, value.ToString());
        }

        // Replaces the appointments with those in the stream. Reading stops at the end of the root
        // element: the caller's stream may hold older, longer data after it.
        public void Load(Stream stream, CalendarInfoCategories categories)
        {
            List<Appointment> appointments = new List<Appointment>();
            XmlReader reader = XmlReader.Create(stream, new XmlReaderSettings { CloseInput = false, IgnoreWhitespace = true });
            reader.MoveToContent();
            if (!reader.IsEmptyElement)
            {
                reader.ReadStartElement("CalendarInfo");
                while (reader.NodeType == XmlNodeType.Element && reader.Name == "Appointment")
                {
                    Appointment a = new Appointment(
                        XmlConvert.ToDateTime(reader.GetAttribute("StartDateTime"), XmlDateTimeSerializationMode.RoundtripKind),
                        XmlConvert.ToDateTime(reader.GetAttribute("EndDateTime"), XmlDateTimeSerializationMode.RoundtripKind));
                    a.AllDayEvent = XmlConvert.ToBoolean(reader.GetAttribute("AllDayEvent"));
                    a.Locked = XmlConvert.ToBoolean(reader.GetAttribute("Locked"));
                    a.Subject = reader.GetAttribute("Subject");
                    a.Location = reader.GetAttribute("Location");
                    a.Description = reader.GetAttribute("Description");
                    a.DataKey = reader.GetAttribute("DataKey");
                    a.Tag = reader.GetAttribute("Tag");
                    appointments.Add(a);
                    reader.Skip();
                }
            }
            Appointments.Reset(appointments);
        }
    }
}
