using System.Windows;
using System.Windows.Controls;
using App.Tabs;
using DataAccess;

namespace DataSetAdapters
{
    /// <summary>
    /// The vehicle's attributes, a row each, and the form that adds one.
    /// </summary>
    public class UCRead : UserControl
    {
        private string currentDB;
        private readonly StackPanel rows = new StackPanel();
        private readonly AttributeEditor editor = new AttributeEditor();

        public UCRead(string db)
        {
            DockPanel panel = new DockPanel();
            DockPanel.SetDock(editor, Dock.Bottom);
            panel.Children.Add(editor);
            panel.Children.Add(new ScrollViewer { Content = rows, VerticalScrollBarVisibility = ScrollBarVisibility.Auto });
            Content = panel;
            editor.SaveRequested += delegate
            {
                editor.Save();
                LoadAttributes();
            };
            ChangeCurrentDB(db);
        }

        public void ChangeCurrentDB(string db)
        {
            currentDB = db;
            editor.AttributeInfo.VehicleName = db;
            LoadAttributes();
        }

        private void LoadAttributes()
        {
            SourceDataSet.AttributeDataTable attributes = new SourceDataSet.AttributeDataTable();
            SqlAdapter.Select(attributes, "SELECT * FROM Attributes WHERE Vehicle = @p0 ORDER BY Name", currentDB);
            rows.Children.Clear();
            foreach (SourceDataSet.AttributeRow attribute in attributes)
            {
                RecordRow row = new RecordRow(currentDB);
                row.KeyLabel.Content = attribute["Name"];
                row.ValueBox.Text = attribute["Value"] as string;
                row.NoteBox.Text = attribute["Note"] as string;
                row.ActiveCheck.IsChecked = attribute["Active"] as bool?;
                row.SaveCompleted += delegate { LoadAttributes(); };
                rows.Children.Add(row);
            }
        }
    }
}
