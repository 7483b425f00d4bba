/*
 * A modal yes/no window: Confirm blocks until a button closes it, then reports whether Yes was
 * pressed.
 */
#pragma warning disable 1591

namespace App.Tabs {
    using System.Windows;
    using System.Windows.Controls;
    
    
    /// <summary>
    /// Confirm
    /// </summary>
    public partial class ConfirmDialog : System.Windows.Window {
        

        /// <summary>
        /// Stays false unless Yes is clicked, so closing the window any other way counts as a
        /// refusal.
        /// </summary>
        private bool confirmed;

        public ConfirmDialog() {
            this.InitializeComponent();
        }

        public bool Confirm() {
            // Returns only after the window closes; each button handler sets the field before
            // closing.
            this.ShowDialog();
            return confirmed;
        }

        private void YesButton_Click(object sender, System.Windows.RoutedEventArgs e) {
            confirmed = true;
            Close();
        }

        private void NoButton_Click(object sender, System.Windows.RoutedEventArgs e) {
            confirmed = false;
            Close();
        }
    }
}
