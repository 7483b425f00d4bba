using System.ComponentModel;
using App.Data;

namespace WpfShopTracker.Model
{
    /// <summary>
    /// The vehicle the main window shows: its name, its odometer, and its place (Current) among
    /// the Size vehicles.
    /// </summary>
    public class Vehicle : INotifyPropertyChanged
    {
        private string m_name;
        private int m_size;
        private int m_current;
        private int m_odometer;

        public event PropertyChangedEventHandler PropertyChanged;

        private void NotifyPropertyChanged(string info)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(info));
        }

        public Vehicle(string name, int size, int current)
        {
            m_name = name;
            m_odometer = PartsData.FindValue(name);
            m_size = size;
            m_current = current;
        }

        /// <summary>
        /// Setting the name, even to the same one, reloads the vehicle's stored odometer.
        /// </summary>
        public string Name
        {
            get { return m_name; }
            set
            {
                m_name = value;
                m_odometer = PartsData.FindValue(value);
                NotifyPropertyChanged("Name");
                NotifyPropertyChanged("Odometer");
            }
        }

        /// <summary>
        /// The odometer shown; the odometer box writes what is typed here before it is stored.
        /// </summary>
        public int Odometer
        {
            get { return m_odometer; }
            set
            {
                m_odometer = value;
                NotifyPropertyChanged("Odometer");
            }
        }

        public int Size
        {
            get { return m_size; }
            set
            {
                m_size = value;
                NotifyPropertyChanged("Size");
            }
        }

        public int Current
        {
            get { return m_current; }
            set
            {
                m_current = value;
                NotifyPropertyChanged("Current");
            }
        }
    }
}
