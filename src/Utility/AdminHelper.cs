using System;
using System.IO;
using System.Windows;
using App.Data;

namespace Utility
{
    public static class AdminHelper
    {
        /// <summary>
        /// Asks for a photo file; null when the question is cancelled.
        /// </summary>
        public static string SelectPhoto()
        {
            Microsoft.Win32.OpenFileDialog dialog = new Microsoft.Win32.OpenFileDialog();
            dialog.Filter = "Images|*.jpg;*.jpeg;*.png;*.bmp;*.gif|All files|*.*";
            return dialog.ShowDialog() == true ? dialog.FileName : null;
        }

        /// <summary>
        /// Stores the file at path as a photo of the vehicle; an empty path stores nothing. Returns
        /// true when the file could not be stored, and says why only when report is true.
        /// </summary>
        public static bool StorePhoto(string path, string vehicleName, bool report)
        {
            if (string.IsNullOrEmpty(path))
            {
                return false;
            }
            try
            {
                new BLOBTableAdapter().Insert(Guid.NewGuid(), vehicleName, null, File.ReadAllBytes(path));
                return false;
            }
            catch (Exception ex)
            {
                if (report)
                {
                    Report(path, ex);
                }
                return true;
            }
        }

        private static void Report(string path, Exception ex)
        {
            MessageBox.Show("The photo " + path + " could not be stored: " + ex.Message, "Photo");
        }
    }
}
