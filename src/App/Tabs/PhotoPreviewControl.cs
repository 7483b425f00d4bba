/*
 * Shows one stored photo, looked up by file name and photo id, and lets the user remove it from
 * the surrounding grid. Loading runs two queries: the first finds the photo row, and the second
 * fetches its contents using that row's Id. The content bytes are then decoded into the Image
 * element. The static PhotoExists method runs the same first query without loading anything.
 */
namespace App.Tabs
{
    using App.Data;
    using App.Views;
    using D;
    using System;
    using System.IO;
    using System.Windows.Media.Imaging;
    using WpfShopTracker.Model;

    public partial class PhotoPreviewControl : System.Windows.Controls.UserControl
    {
        private string fileName;

        private System.Guid photoId;

        public PhotoPreviewControl(string fileName, System.Guid photoId)
        {
            this.InitializeComponent();
            // The constructor sets both key fields before LoadPhoto, because the lookup reads
            // them.
            this.fileName = fileName;
            this.photoId = photoId;
            this.LoadPhoto();
        }

        public string FileName
        {
            get
            {
                return this.fileName;
            }
            set
            {
                // Setting FileName does not reload the image; call LoadPhoto or SetPhotoId
                // afterwards.
                this.fileName = value;
            }
        }

        private static string EscapeSqlLiteral(string value)
        {
            // Doubles each single quote, so a name like O'Neil becomes O''Neil inside the quoted
            // literal built in the query text.
            return value == null ? null : value.Replace("'", "''");
        }

        public void LoadPhoto()
        {
            System.Windows.Media.Imaging.BitmapImage image = new System.Windows.Media.Imaging.BitmapImage();
            image.BeginInit();
            PhotoSearch search = new PhotoSearch();
            QueryExecutor executor = new QueryExecutor();
            PhotoSearch.PhotoResultSet photos = search.Photos;
            // The photoId Guid is concatenated using its default string format.
            executor.Execute(photos, string.Concat(StringTable.GetString240(), EscapeSqlLiteral(this.fileName), StringTable.GetString500(), this.photoId, StringTable.GetString551()));
            ResultFiller filler = new ResultFiller();
            // The second lookup depends on the first result, so it must run after Execute.
            filler.Fill(search.PhotoContents, string.Concat(StringTable.GetString552(), search.Photos[0].Id, StringTable.GetString241()));
            Photo photo = new Photo(search.PhotoContents[0].Photo, search.PhotoContents[0].BLOBGUID);
            MemoryStream stream = new MemoryStream(photo.Content);
            // WPF only accepts StreamSource between BeginInit and EndInit; EndInit decodes the
            // stream.
            image.StreamSource = stream;
            image.EndInit();
            this.photoImage.Source = image;
            this.photoImage.Stretch = System.Windows.Media.Stretch.Uniform;
        }

        public void SetPhotoId(System.Guid photoId)
        {
            this.photoId = photoId;
            this.LoadPhoto();
        }

        public static bool PhotoExists(string fileName, System.Guid photoId)
        {
            PhotoSearch search = new PhotoSearch();
            QueryExecutor executor = new QueryExecutor();
            PhotoSearch.PhotoResultSet photos = search.Photos;
            executor.Execute(photos, string.Concat(StringTable.GetString240(), EscapeSqlLiteral(fileName), StringTable.GetString500(), photoId, StringTable.GetString551()));
            // A null first row and an empty Id both count as not found.
            if (search.Photos[0].IsNull() || search.Photos[0].Id == System.Guid.Empty)
            {
                return false;
            }
            return true;
        }

        private void DeletePicClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            ConfirmDialog dialog = new ConfirmDialog();
            bool confirmed = dialog.Confirm();
            if (confirmed)
            {
                // Flag value 0 is stored for this photo before the control removes itself from its
                // nearest parent Grid.
                PartsData.SaveByteFlag(this.photoId, this.fileName, 0);
                System.Windows.Controls.Grid grid = VisualTreeUtil.FindParent<System.Windows.Controls.Grid>(this);
                grid.Children.Remove(this);
            }
        }
    }
}
