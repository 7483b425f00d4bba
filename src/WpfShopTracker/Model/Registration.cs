using System;
using System.ComponentModel;
using System.Data;
using DataAccess;

namespace WpfShopTracker.Model
{
    /// <summary>
    /// A registration kept under its column name: its number, the authority that issued it and its
    /// date.
    /// </summary>
    public class Registration : INotifyPropertyChanged
    {
        private readonly string m_columnName;
        private string m_number;
        private string m_authority;
        private DateTime? m_date;

        public event PropertyChangedEventHandler PropertyChanged;

        private void NotifyPropertyChanged(string info)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(info));
        }

        public Registration(string columnName)
        {
            m_columnName = columnName;
            DataTable table = new DataTable();
            table.Columns.Add("Number", typeof(string));
            table.Columns.Add("Authority", typeof(string));
            table.Columns.Add("Date", typeof(DateTime));
            if (SqlAdapter.Select(table, "SELECT * FROM Registration WHERE Name = @p0", columnName) > 0)
            {
                m_number = table.Rows[0]["Number"] as string;
                m_authority = table.Rows[0]["Authority"] as string;
                m_date = table.Rows[0]["Date"] as DateTime?;
            }
        }

        public string Number { get { return m_number; } set { m_number = value; NotifyPropertyChanged("Number"); } }
        public string Authority { get { return m_authority; } set { m_authority = value; NotifyPropertyChanged("Authority"); } }
        public DateTime? Date { get { return m_date; } set { m_date = value; NotifyPropertyChanged("Date"); } }

        public void Save()
        {
            SqlAdapter.Execute("INSERT OR REPLACE INTO Registration (Name, Number, Authority, Date) VALUES (@p0, @p1, @p2, @p3)", m_columnName, Number, Authority, Date);
        }
    }
}
