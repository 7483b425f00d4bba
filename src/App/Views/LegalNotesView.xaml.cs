#region

using System.Windows;
using System.Windows.Controls;
using WpfShopTracker.Model;

#endregion

namespace App.Views
{
    /// <summary>
    ///     Interaction logic for LegalNotesView.xaml
    /// </summary>
    public partial class LegalNotesView : UserControl
    {
        private readonly LegalNotes _legalNotes;
        private readonly string _tableName;

        public LegalNotesView(string tableName)
        {
            InitializeComponent();
            _tableName = tableName;
            SetMaxWidthOnTextbox();
            _legalNotes = new LegalNotes(_tableName);
            DataContext = _legalNotes;
        }


        private void SetMaxWidthOnTextbox()
        {
            var style = (Style)Resources[StringTable.GetString218()];
            NotesTextBox.Style = style;
        }

        private void ThisLoaded(object sender, RoutedEventArgs e)
        {
            // Applies the style again once loaded, after the constructor's first call.
            SetMaxWidthOnTextbox();
        }

        private void SaveClick(object sender, RoutedEventArgs e)
        {
            _legalNotes.SaveNotes();
        }

        private void DockPanelSizeChanged(object sender, SizeChangedEventArgs e)
        {
            // Assumes the text box is the panel's first child; if the children are reordered, the
            // cast yields null and no width is set.
            var textBox = ContentPanel.Children[0] as TextBox;
            if (textBox != null)
            {
                // Keeps a 20-unit margin inside the panel, so a 500-wide panel caps the text box
                // at 480. On a panel narrower than 20 the cap is 0.
                textBox.MaxWidth = System.Math.Max(0, ContentPanel.ActualWidth - 20);
            }
        }
    }
}
