/*
 * Loads and saves one vehicle's notes text through a NoteStore adapter and exposes it as the
 * bindable Notes property. The name constructor fills a NoteList using a filter built from the
 * escaped vehicle name. If no record exists, it creates one and refills. It then copies column 1
 * of the first row into Notes. SaveNotes writes the current Notes back for the same vehicle name.
 */
using System.ComponentModel;
using DataAccess;

namespace WpfShopTracker.Model
{
    public class LegalNotes : INotifyPropertyChanged
    {
        private VehicleInfoDataSet.NoteRecord m_vehicleTable;
        private string m_vehicleName;
        private string m_notes;
        private NoteStore m_vehicleAdapter = new NoteStore();
        private VehicleInfoDataSet.NoteList m_vehicleInfoSet = new VehicleInfoDataSet.NoteList();
        public event PropertyChangedEventHandler PropertyChanged;

        private void NotifyPropertyChanged(string info)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(info));
        }
        /// <summary>
        /// Leaves the vehicle name unset and loads nothing, so Notes stays null until assigned.
        /// </summary>
        public LegalNotes() { }
        public LegalNotes(string vehicleName)
        {
            m_vehicleName = vehicleName;
            FillDataSetView();
        }
        public string Notes
        {
            get { return m_notes; }
            set
            {
                m_notes = value;
                NotifyPropertyChanged(StringTable.GetString457());
            }
        }

        private void CreateNotes()
        {
            // Writes a row for this vehicle with the GetString2 value as its notes, then refills
            // with the same filter so FillDataSetView can read row 0.
            m_vehicleAdapter.UpdateNotes(m_vehicleName, StringTable.GetString2());
            m_vehicleAdapter.FillByVehicleName(m_vehicleInfoSet, StringTable.GetString240() + global::App.Data.PartsData.EscapeQuotes(m_vehicleName) + StringTable.GetString241());
        }
        private void FillDataSetView()
        {
            m_vehicleAdapter.FillByVehicleName(m_vehicleInfoSet, StringTable.GetString240() + global::App.Data.PartsData.EscapeQuotes(m_vehicleName) + StringTable.GetString241());
            if (m_vehicleInfoSet.Rows.Count == 0)
            {
                CreateNotes();
            }
            m_vehicleTable = m_vehicleInfoSet[0];
            if (m_vehicleTable.IsNotesNull())
            {
                Notes = StringTable.GetString2();
            }
            else
            {
                Notes = m_vehicleTable[1].ToString();
            }
        }

        public void SaveNotes()
        {
            m_vehicleAdapter.UpdateNotes(m_vehicleName, Notes, m_vehicleName);
        }
    }
}
