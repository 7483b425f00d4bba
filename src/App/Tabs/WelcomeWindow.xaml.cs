using System.Windows;
namespace App.Tabs
{
	public partial class WelcomeWindow : Window
	{
		/// <summary>
		/// Stays false unless OkButton_Click runs, so closing the window any other way makes
		/// ShowAndConfirm return false.
		/// </summary>
		private bool confirmed;

		public WelcomeWindow()
		{
			InitializeComponent();
			this.MessageBlock.Text = "Use the tabs on the left to explore areas associated with each vehicle. To get started with your vehicle, select \"Vehicles->Add new vehicle\" from the Main Menu. To delete the Sample Vehicle, select \"Vehicles->Delete Vehicle\"";
		}

		public bool ShowAndConfirm()
		{
			// ShowDialog blocks until the window closes, so confirmed is read only after any OK
			// click.
			ShowDialog();
			return confirmed;
		}

		private void OkButton_Click(object sender, RoutedEventArgs e)
		{
			confirmed = true;
			Close();
		}
	}
}
