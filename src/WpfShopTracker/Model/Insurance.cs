using System;
using System.ComponentModel;
using System.Data;
using DataAccess;

namespace WpfShopTracker.Model
{
    /// <summary>
    /// A vehicle's insurance.
    /// </summary>
    public class Insurance : INotifyPropertyChanged
    {
        private static readonly string[] Texts = { "Insurer", "PolicyNumber", "Provider", "Coverage", "Amount", "Premium", "Notes", "Status" };
        private readonly string m_vehicle;
        private readonly DataRow m_row;

        public event PropertyChangedEventHandler PropertyChanged;

        public Insurance(string vehicle)
        {
            m_vehicle = vehicle;
            DataTable table = new DataTable();
            foreach (string text in Texts)
                table.Columns.Add(text, typeof(string));
            table.Columns.Add("StartDate", typeof(DateTime));
            table.Columns.Add("EndDate", typeof(DateTime));
            SqlAdapter.Select(table, "SELECT * FROM Insurance WHERE Vehicle = @p0", vehicle);
            m_row = table.Rows.Count > 0 ? table.Rows[0] : table.Rows.Add();
        }

        public string Insurer { get { return Get("Insurer"); } set { Set("Insurer", value); } }
        public string PolicyNumber { get { return Get("PolicyNumber"); } set { Set("PolicyNumber", value); } }
        public string Provider { get { return Get("Provider"); } set { Set("Provider", value); } }
        public string Coverage { get { return Get("Coverage"); } set { Set("Coverage", value); } }
        public string Amount { get { return Get("Amount"); } set { Set("Amount", value); } }
        public string Premium { get { return Get("Premium"); } set { Set("Premium", value); } }
        public string Notes { get { return Get("Notes"); } set { Set("Notes", value); } }
        public string Status { get { return Get("Status"); } set { Set("Status", value); } }
        public DateTime? StartDate { get { return m_row["StartDate"] as DateTime?; } set { Set("StartDate", value); } }
        public DateTime? EndDate { get { return m_row["EndDate"] as DateTime?; } set { Set("EndDate", value); } }

        private string Get(string column)
        {
            return m_row[column] as string;
        }

        private void Set(string column, object value)
        {
            m_row[column] = value ?? DBNull.Value;
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(column));
        }

        public void Save()
        {
            SqlAdapter.Execute("INSERT OR REPLACE INTO Insurance (Vehicle, Insurer, PolicyNumber, Provider, Coverage, StartDate, EndDate, Amount, Premium, Notes, Status)"
                               + " VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10)",
                               m_vehicle, Insurer, PolicyNumber, Provider, Coverage, StartDate, EndDate, Amount, Premium, Notes, Status);
        }
    }
}
