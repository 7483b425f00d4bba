using System;

namespace D
{
    /// <summary>
    /// What the vehicle editor hands on when it has stored a vehicle.
    /// </summary>
    public class ServiceRecord : EventArgs
    {
        public string Name { get; set; }

        public int Odometer { get; set; }

        public DateTime PurchaseDate { get; set; }
    }
}
