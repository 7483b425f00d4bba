using System.Collections;
using App.Data;

namespace WpfShopTracker
{
    /// <summary>
    /// What the attribute form enters for a vehicle; AttributeList offers the attribute names
    /// already known.
    /// </summary>
    public class NewAttributeInfo
    {
        public NewAttributeInfo()
        {
        }

        public IEnumerable AttributeList
        {
            get { return PartsData.GetAttributeNames(); }
        }

        public string VehicleName { get; set; }

        public string CustomAttribName { get; set; }

        public string AttribValue { get; set; }

        public string AttribDescr { get; set; }
    }
}
