/*
 * Represents one part record as a bindable object. LoadPart reads the part's subsystem row and
 * part row from two adapters and copies each column into a property, substituting a default
 * whenever the column is null. Every scalar setter raises PropertyChanged through
 * NotifyPropertyChanged, so a load fires one notification per field, while the three ChoiceList
 * properties change silently. The Guid-and-vehicle constructor performs that load at once. The
 * parameterless one only prepares the choice lists for a new part.
 */
using System;
using System.ComponentModel;
using App.Data;
using App.Views;

namespace WpfShopTracker.Model
{
    public class Part : INotifyPropertyChanged
    {
        private Guid m_partGuid;
        private System.DateTime m_dateAcquired = System.DateTime.Today;
        private string m_subsystem;
        private string m_part;
        private string m_status;
        private string m_description;
        private string m_manufacturer;
        private string m_manufPartID;
        private string m_retailer;
        private string m_dateAcquiredTrunc;
        private string m_purchasePrice;
        private string m_laborPrice;
        private string m_warrantyLength;
        private Guid m_photoGuid;
        /// <summary>
        /// SubsystemList and PartNameList are only created new in this class, while the status list
        /// ends up coming from PartsData.GetStatuses in both constructors.
        /// </summary>
        private ChoiceList m_subsystemList;
        private ChoiceList m_partNameList;
        private ChoiceList m_statusList;
        private int m_odometerReading;
        private int m_nextRevision;
        private short m_quantity;
        /// <summary>
        /// Rebuilt on every LoadPart call, so rows from an earlier load are discarded rather than
        /// merged.
        /// </summary>
        private PartData m_partsDataTable;
        private DataStore m_subsystemAdapter = new DataStore();
        private DataWriter m_partAdapter = new DataWriter();

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Does nothing when no handler is attached, so setters can run during construction before
        /// any view subscribes.
        /// </summary>
        private void NotifyPropertyChanged(string info)
        {
            if (PropertyChanged != null) {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }
        /// <summary>
        /// All fields are set by LoadPart before the constructor returns; any failure there, such
        /// as a lookup returning no row, surfaces from the constructor.
        /// </summary>
        public Part(Guid partGuid, string vehicleName)
        {
            m_subsystemList = new ChoiceList();
            m_partNameList = new ChoiceList();
            m_statusList = new ChoiceList();
            LoadPart(partGuid, vehicleName);
        }
        /// <summary>
        /// For a new part, DateAcquired already defaults to today, numeric fields to zero and both
        /// Guids to Guid.Empty. The price getters return the GetString421 value because their
        /// fields start null.
        /// </summary>
        public Part()
        {
            m_subsystemList = new ChoiceList();
            m_partNameList = new ChoiceList();
            m_statusList = PartsData.GetStatuses();
        }
        public string CurrentStatus
        {
            get { return this.m_status; }
            set {
                this.m_status = value;
                NotifyPropertyChanged(StringTable.GetString579());
            }
        }
        public string SelectedPart
        {
            get { return this.m_part; }
            set {
                this.m_part = value;
                NotifyPropertyChanged(StringTable.GetString476());
            }
        }
        public string SelectedSubsystem
        {
            get { return this.m_subsystem; }
            set {
                this.m_subsystem = value;
                NotifyPropertyChanged(StringTable.GetString477());
            }
        }
        /// <summary>
        /// Unlike the scalar properties, the three list setters raise no PropertyChanged, so
        /// replacing a list is not announced to bound views.
        /// </summary>
        public ChoiceList SubsystemList
        {
            get { return this.m_subsystemList; }
            set { this.m_subsystemList = value; }
        }
        public ChoiceList PartNameList
        {
            get { return this.m_partNameList; }
            set { this.m_partNameList = value; }
        }
        public ChoiceList StatusList
        {
            get { return this.m_statusList; }
            set { this.m_statusList = value; }
        }
        public Guid PartGuid
        {
            get { return m_partGuid; }
            set { m_partGuid = value;
                NotifyPropertyChanged(StringTable.GetString478());
            }
        }
        public Guid PhotoGuid
        {
            get { return m_photoGuid; }
            set { m_photoGuid = value;
                NotifyPropertyChanged(StringTable.GetString478());
            }
        }
        public string Description { 
            get { return this.m_description; }
            set
            {
                this.m_description = value;
                NotifyPropertyChanged(StringTable.GetString62());
            }
        }
        public string Manufacturer
        { 
            get { return this.m_manufacturer; }
            set { this.m_manufacturer = value;
                NotifyPropertyChanged(StringTable.GetString50());
            }
        }
        public string ManufPartID
        {
            get { return this.m_manufPartID; }
            set { this.m_manufPartID = value;
                NotifyPropertyChanged(StringTable.GetString480());
            }
        }
        public string Retailer
        {
            get { return m_retailer; }
            set { m_retailer = value;
                NotifyPropertyChanged(StringTable.GetString58());
            }
        }
        /// <summary>
        /// Filled from the DatePurchased column by LoadPart, while DateAcquiredTrunc below holds
        /// text from the DateAcquired column; the two come from different columns.
        /// </summary>
        public System.DateTime DateAcquired
        {
            get { return this.m_dateAcquired; }
            set { this.m_dateAcquired = value; 
                NotifyPropertyChanged(StringTable.GetString580());
            }
        }
        public string DateAcquiredTrunc
        {
            get { return this.m_dateAcquiredTrunc; }
            set { this.m_dateAcquiredTrunc = value;
                NotifyPropertyChanged(StringTable.GetString581());
            }
        }
        /// <summary>
        /// A null field and one equal to the GetString2 value both read back as the GetString421
        /// value. Text cleared through a binding therefore shows what LoadPart assigns for a null
        /// price. The setter stores whatever it is given.
        /// </summary>
        public string PurchasePrice
        {
            get { 
                if((m_purchasePrice==StringTable.GetString2())||
                    (m_purchasePrice == null))
                {
                    return StringTable.GetString421();
                }
                    return m_purchasePrice;
            }
            set { m_purchasePrice = value;
                NotifyPropertyChanged(StringTable.GetString134());
            }
        }
        /// <summary>
        /// Same substitution as PurchasePrice: null or the GetString2 value reads back as the
        /// GetString421 value.
        /// </summary>
        public string LaborPrice
        {
            get
            {
                if ((m_laborPrice == StringTable.GetString2()) ||
                      (m_laborPrice == null))
                {
                    return StringTable.GetString421();
                }
                return m_laborPrice;
            }
            set { m_laborPrice = value;
                NotifyPropertyChanged(StringTable.GetString582());
            }
        }
        public string WarrantyLength
        {
            get { return this.m_warrantyLength; }
            set { this.m_warrantyLength = value;
                NotifyPropertyChanged(StringTable.GetString137());
            }
        }
        /// <summary>
        /// LoadPart assigns the Quantity column directly, so that column's type must convert
        /// implicitly to short.
        /// </summary>
        public short Quantity
        {
            get { return this.m_quantity; }
            set { this.m_quantity = value;
                NotifyPropertyChanged(StringTable.GetString138());
            }
        }
        public int OdometerReading
        {
            get { return this.m_odometerReading; }
            set { this.m_odometerReading = value;
                NotifyPropertyChanged(StringTable.GetString28());
            }
        }
        public int NextRevision
        {
            get { return this.m_nextRevision; }
            set { this.m_nextRevision = value;
                NotifyPropertyChanged(StringTable.GetString5());
            }
        }

        /// <summary>
        /// Reads the part by Guid and vehicle and copies it into the properties. Both fills use
        /// filter text built by concatenation. The Guid is appended through its default ToString,
        /// and the vehicle name goes through PartsData.EscapeQuotes first. Only row 0 of each table
        /// is read, so each lookup must return at least one row, and any extra rows are ignored.
        /// </summary>
        public void LoadPart(Guid newPartGuid, string vehicleName)
        {
            m_partsDataTable = new PartData();
            m_subsystemAdapter.FillByPartGuid(m_partsDataTable.PartSubsystems, StringTable.GetString481() + newPartGuid + StringTable.GetString241());
            m_partAdapter.FillByPartGuid(m_partsDataTable.Parts, StringTable.GetString482() + newPartGuid + StringTable.GetString483() + PartsData.EscapeQuotes(vehicleName) + StringTable.GetString583());
            PartGuid = newPartGuid;
            SelectedSubsystem = m_partsDataTable.PartSubsystems[0].Subsystem;
            // The part name comes from a separate PartsData lookup by Guid rather than from the
            // fetched part row.
            SelectedPart = PartsData.GetPartTypeName(newPartGuid);
            // Each block below maps a null column to a default: text fields get the GetString2
            // value, prices the GetString421 value, DateAcquired today, DateAcquiredTrunc the
            // GetString428 text, numbers 0 and the photo Guid.Empty. Otherwise the column value is
            // copied.
            if (m_partsDataTable.Parts[0].IsDescriptionNull())
            {
                Description = StringTable.GetString2();
            }
            else {
                Description = m_partsDataTable.Parts[0].Description;
            }
            if (m_partsDataTable.Parts[0].IsManufNull())
            {
                Manufacturer = StringTable.GetString2();
            } 
            else {
                Manufacturer = m_partsDataTable.Parts[0].Manuf;
            }
            if (m_partsDataTable.Parts[0].IsManufPartIDNull())
            {
                ManufPartID = StringTable.GetString2();
            }
            else {
                ManufPartID = m_partsDataTable.Parts[0].ManufPartID;
            }
            if (m_partsDataTable.Parts[0].IsRetailerNull())
            {
                Retailer = StringTable.GetString2();
            }
            else {
                Retailer = m_partsDataTable.Parts[0].Retailer;
            }
            if (m_partsDataTable.Parts[0].IsLaborPriceNull())
            {
                LaborPrice = StringTable.GetString421();
            } else {
                // Non-null prices are turned into text with the format string from GetString427,
                // so PurchasePrice and LaborPrice always hold formatted strings rather than raw
                // numbers.
                LaborPrice = m_partsDataTable.Parts[0].LaborPrice.ToString(StringTable.GetString427());
            }
            if (m_partsDataTable.Parts[0].IsPriceNull())
            {
                PurchasePrice = StringTable.GetString421();
            } else {
                PurchasePrice = m_partsDataTable.Parts[0].Price.ToString(StringTable.GetString427());
            }
            if (m_partsDataTable.Parts[0].IsDatePurchasedNull())
            {
                DateAcquired = System.DateTime.Today;
            } else {
                DateAcquired = m_partsDataTable.Parts[0].DatePurchased;
            }
            if (m_partsDataTable.Parts[0].IsDateAcquiredNull())
            {
                DateAcquiredTrunc = StringTable.GetString428();
            } else {
                // Stored as the column's ToString text rather than as a DateTime.
                DateAcquiredTrunc = m_partsDataTable.Parts[0].DateAcquired.ToString();
            }
            if (m_partsDataTable.Parts[0].IsWarrantyLengthNull())
            {
                WarrantyLength = StringTable.GetString2();
            } else {
                WarrantyLength = m_partsDataTable.Parts[0].WarrantyLength;
            }
            if (m_partsDataTable.Parts[0].IsStatusNull())
            {
                CurrentStatus = StringTable.GetString2();
            } else {
                CurrentStatus = m_partsDataTable.Parts[0].Status;
            }
            if (m_partsDataTable.Parts[0].IsPartOdometerNull())
            {
                OdometerReading = 0;
            } else {
                OdometerReading = m_partsDataTable.Parts[0].PartOdometer;
            }
            if (m_partsDataTable.Parts[0].IsQuantityNull())
            {
                Quantity = 0;
            } else {
                Quantity = m_partsDataTable.Parts[0].Quantity;
            }
            if (m_partsDataTable.Parts[0].IsNextRevisionNull())
            {
                NextRevision = 0;
            } else {
                NextRevision = m_partsDataTable.Parts[0].NextRevision;
            }
            if (m_partsDataTable.Parts[0].IsPhotoGuidNull())
            {
                PhotoGuid = Guid.Empty;
            } else {
                PhotoGuid = m_partsDataTable.Parts[0].PhotoGuid;
            }
            // Replaces the list set by the constructor; the setter raises no notification.
            StatusList = PartsData.GetStatuses();
        }
    }
}
