using System;
using System.ComponentModel;
using System.Globalization;
using DataAccess;

namespace WpfShopTracker.Model
{
    /// <summary>
    /// One tool of a vehicle, as the tool form shows and edits it.
    /// </summary>
    public class Tool : INotifyPropertyChanged
    {
        private Guid m_id;
        private string m_name;
        private string m_manufacturer;
        private string m_manufID;
        private string m_retailer;
        private string m_price;
        private DateTime? m_purchaseDate;
        private DateTime? m_lastCalibratedDate;
        private string m_warranty;
        private string m_comments;

        public event PropertyChangedEventHandler PropertyChanged;

        private void NotifyPropertyChanged(string info)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(info));
        }

        public Tool(Guid id, string vehicleName)
        {
            SortToolData(id, vehicleName);
        }

        public Guid Id { get { return m_id; } set { m_id = value; NotifyPropertyChanged("Id"); } }
        public string Name { get { return m_name; } set { m_name = value; NotifyPropertyChanged("Name"); } }
        public string Manufacturer { get { return m_manufacturer; } set { m_manufacturer = value; NotifyPropertyChanged("Manufacturer"); } }
        public string ManufID { get { return m_manufID; } set { m_manufID = value; NotifyPropertyChanged("ManufID"); } }
        public string Retailer { get { return m_retailer; } set { m_retailer = value; NotifyPropertyChanged("Retailer"); } }
        public string Price { get { return m_price; } set { m_price = value; NotifyPropertyChanged("Price"); } }
        public DateTime? PurchaseDate { get { return m_purchaseDate; } set { m_purchaseDate = value; NotifyPropertyChanged("PurchaseDate"); } }
        public DateTime? LastCalibratedDate { get { return m_lastCalibratedDate; } set { m_lastCalibratedDate = value; NotifyPropertyChanged("LastCalibratedDate"); } }
        public string Warranty { get { return m_warranty; } set { m_warranty = value; NotifyPropertyChanged("Warranty"); } }
        public string Comments { get { return m_comments; } set { m_comments = value; NotifyPropertyChanged("Comments"); } }

        /// <summary>
        /// Loads the vehicle's tool of that id; with none, the fields are left empty.
        /// </summary>
        public void SortToolData(Guid id, string vehicleName)
        {
            ToolDataSet.ToolDataTable table = new ToolDataSet.ToolDataTable();
            SqlAdapter.Select(table, "SELECT * FROM Tools WHERE Id = @p0 AND code = @p1", id, vehicleName);
            Id = id;
            if (table.Count == 0)
            {
                Name = Manufacturer = ManufID = Retailer = Warranty = Comments = string.Empty;
                Price = "0";
                PurchaseDate = LastCalibratedDate = null;
                return;
            }
            ToolDataSet.ToolRow row = table[0];
            Name = row["Name"] as string;
            Manufacturer = row["description"] as string;
            Price = row.IsNull("Price") ? "0" : ((decimal)row["Price"]).ToString(CultureInfo.CurrentCulture);
            PurchaseDate = row["purchased"] as DateTime?;
            Warranty = row["vendor"] as string;
            Comments = row["category"] as string;
            ManufID = row["location"] as string;
            LastCalibratedDate = row["serviced"] as DateTime?;
            Retailer = row["notes"] as string;
        }
    }
}
