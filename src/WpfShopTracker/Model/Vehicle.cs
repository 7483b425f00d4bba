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

        public event PropertyChangedEventHandler PropertyChanged;

        private void NotifyPropertyChanged(string info)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(info));
        }

        public Vehicle(string name, int size, int current)
        {
            m_name = name;
            m_size = size;
            m_current = current;
        }

        /// <summary>
        /// Setting the name, even to the same one, also refreshes the odometer shown for it.
        /// </summary>
        public string Name
        {
            get { return m_name; }
            set
            {
                m_name = value;
                NotifyPropertyChanged("Name");
                NotifyPropertyChanged("Odometer");
            }
        }

        public int Odometer
        {
            get { return PartsData.FindValue(m_name); }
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
