/*
 * Holds the values gathered for a vehicle as plain get/set properties, with no validation and no
 * change notification, so bound views are not told about updates made in code. Year, odometer
 * readings and most other values are kept as strings. Only Price is numeric and only PurchaseDate
 * is a date.
 */
using System;

namespace WpfShopTracker.Model
{
    public class NewVehicle
    {
        private string m_year;
        private string m_make;
        private string m_model;
        private string m_trim;
        private string m_name;
        private string m_currOdometer;
        /// <summary>
        /// Initialised when the object is built, so an untouched instance reports the day it was
        /// constructed rather than DateTime.MinValue.
        /// </summary>
        private DateTime m_purchaseDate = DateTime.Today;
        /// <summary>
        /// The only numeric field; no rounding or range check is applied when it is set.
        /// </summary>
        private double m_price;
        /// <summary>
        /// Kept as a string like m_currOdometer, so nothing here checks that either holds a number
        /// or that one is not below the other.
        /// </summary>
        private string m_purchaseOdometer;
        private string m_vin;
        private string m_color;
        private string m_imagePath;
        /// <summary>
        /// Stored alongside m_model and m_make but independent of them; no property here reads one
        /// in place of the other.
        /// </summary>
        private string m_customModel;
        private string m_customMake;

        public NewVehicle() { }
        public string Year
        {
            get { return this.m_year; }
            set { this.m_year = value; }
        }

        public string Make
        {
            get { return this.m_make; }
            set { this.m_make = value; }
        }

        public string Model
        {
            get { return this.m_model; }
            set { this.m_model = value; }
        }

        public string CustomModel
        {
            get { return m_customModel; }
            set { m_customModel = value; }
        }

        public string CustomMake
        {
            get { return m_customMake; }
            set { m_customMake = value; }
        }

        public string Name
        {
            get { return this.m_name; }
            set { this.m_name = value; }
        }

        public string Trim
        {
            get { return this.m_trim; }
            set { this.m_trim = value; }
        }

        public DateTime PurchaseDate
        {
            get { return this.m_purchaseDate; }
            set { this.m_purchaseDate = value; }
        }

        public double Price
        {
            get { return this.m_price; }
            set { this.m_price = value; }
        }

        public string PurchaseOdometer
        {
            get { return this.m_purchaseOdometer; }
            set { this.m_purchaseOdometer = value; }
        }

        public string CurrentOdometer
        {
            get { return this.m_currOdometer; }
            set { this.m_currOdometer = value; }
        }

        public string VIN
        {
            get { return this.m_vin; }
            set { this.m_vin = value; }
        }

        public string Color
        {
            get { return this.m_color; }
            set { this.m_color = value; }
        }

        public string ImagePath
        {
            get { return this.m_imagePath; }
            set { this.m_imagePath = value; }
        }
    }
}
