using System;
using App.Data;
using Xunit;

namespace App.Tests
{
    public class LocalPhotoTests
    {
        private const string Sample = "Sample Vehicle";

        private static Guid MainPhoto()
        {
            PhotoDataSet.AutoDataTable vehicles = new PhotoDataSet.AutoDataTable();
            new AutoTableAdapter().FillByName(vehicles, "Name = 'Sample Vehicle'");
            return vehicles[0].IsBLOBGUIDNull() ? Guid.Empty : vehicles[0].BLOBGUID;
        }

        [Fact]
        public void ShowsTheVehiclesOwnPhotosFromTheMainOneAndWrapsBothWays()
        {
            TestDatabase.Create();
            Guid first = Guid.NewGuid(), second = Guid.NewGuid(), third = Guid.NewGuid();
            BLOBTableAdapter photos = new BLOBTableAdapter();
            photos.Insert(first, Sample, null, new byte[] { 1 });
            photos.Insert(Guid.NewGuid(), Sample, Guid.NewGuid(), new byte[] { 9 });
            photos.Insert(second, Sample, null, new byte[] { 2 });
            photos.Insert(Guid.NewGuid(), "Another Vehicle", null, new byte[] { 8 });
            photos.Insert(third, Sample, null, new byte[] { 3 });
            new AutoTableAdapter().SetBlobGUID(second, Sample);

            LocalPhoto local = new LocalPhoto(Sample);

            Assert.Equal(3, local.PhotoCount);
            Assert.Equal(new byte[] { 2 }, local.VisiblePhotos[local.CurrentIndex].Content);
            local.MoveNext();
            local.MoveNext();
            Assert.Equal(first, local.VisiblePhotos[local.CurrentIndex].Guid);
            local.MovePrevious();
            Assert.Equal(third, local.VisiblePhotos[local.CurrentIndex].Guid);

            local.SaveSelectedPhoto();
            Assert.Equal(third, MainPhoto());
        }

        [Fact]
        public void DeletingStepsBackMovesTheMainPhotoAndClearsItAfterTheLast()
        {
            TestDatabase.Create();
            Guid first = Guid.NewGuid(), second = Guid.NewGuid();
            new BLOBTableAdapter().Insert(first, Sample, null, new byte[] { 1 });
            new BLOBTableAdapter().Insert(second, Sample, null, new byte[] { 2 });
            new AutoTableAdapter().SetBlobGUID(first, Sample);
            LocalPhoto local = new LocalPhoto(Sample);

            local.DeleteCurrentPhoto();

            Assert.Equal(1, local.PhotoCount);
            Assert.Equal(second, local.VisiblePhotos[local.CurrentIndex].Guid);
            Assert.Equal(1, new LocalPhoto(Sample).PhotoCount);
            Assert.Equal(second, MainPhoto());

            local.DeleteCurrentPhoto();

            Assert.Equal(0, new LocalPhoto(Sample).PhotoCount);
            Assert.Equal(Guid.Empty, MainPhoto());
        }
    }
}
