using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using App.Data;

namespace App.Tabs
{
    /// <summary>
    /// The vehicle's own photos: the current one, the previous and next, making it the main photo,
    /// and deleting it.
    /// </summary>
    public partial class UCPricelist : UserControl
    {
        private string currentDB;
        private LocalPhoto photos;

        public UCPricelist(string db)
        {
            InitializeComponent();
            ChangeCurrentDB(db);
        }

        public void ChangeCurrentDB(string db)
        {
            currentDB = db;
            photos = new LocalPhoto(db);
            ShowPhoto();
        }

        private void ShowPhoto()
        {
            bool any = photos.PhotoCount > 0;
            previousButton.IsEnabled = nextButton.IsEnabled = mainButton.IsEnabled = deleteButton.IsEnabled = any;
            photoImage.Source = null;
            positionLabel.Content = any ? (photos.CurrentIndex + 1) + " / " + photos.PhotoCount : "No photos";
            if (any)
            {
                BitmapImage image = new BitmapImage();
                image.BeginInit();
                image.StreamSource = new MemoryStream(photos.VisiblePhotos[photos.CurrentIndex].Content);
                image.EndInit();
                photoImage.Source = image;
            }
        }

        private void PreviousButton_Click(object sender, RoutedEventArgs e)
        {
            photos.MovePrevious();
            ShowPhoto();
        }

        private void NextButton_Click(object sender, RoutedEventArgs e)
        {
            photos.MoveNext();
            ShowPhoto();
        }

        private void MainButton_Click(object sender, RoutedEventArgs e)
        {
            photos.SaveSelectedPhoto();
        }

        private void DeleteButton_Click(object sender, RoutedEventArgs e)
        {
            if (new ConfirmDialog().Confirm())
            {
                photos.DeleteCurrentPhoto();
                ShowPhoto();
            }
        }
    }
}
