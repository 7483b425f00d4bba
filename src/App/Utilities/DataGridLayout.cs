using System.Windows.Controls;

namespace App.Utilities
{
    public static class DataGridLayout
    {
        /// <summary>
        /// Gives a side panel a fixed width, half of what its owner was first laid out with, so that
        /// the panels swapped in after it keep that width.
        /// </summary>
        public static void FixDataGridWidth(UserControl owner, UserControl control)
        {
            if (owner.ActualWidth > 0)
            {
                control.Width = owner.ActualWidth / 2;
            }
        }
    }
}
