using System;
using System.IO;
using App.Data;
using Utility;
using WpfShopTracker.Model;
using Xunit;

namespace App.Tests
{
    public class StartTests
    {
        private const string Sample = "Sample Vehicle";

        [Fact]
        public void APhotoFileIsStoredAsAPhotoOfTheVehicle()
        {
            string location = TestDatabase.Create();
            string file = Path.Combine(Path.GetDirectoryName(location), "van.jpg");
            File.WriteAllBytes(file, new byte[] { 1, 2, 3 });

            Assert.False(AdminHelper.StorePhoto(file, Sample, false));
            Assert.False(AdminHelper.StorePhoto(string.Empty, Sample, false));

            LocalPhoto photos = new LocalPhoto(Sample);
            Assert.Equal(1, photos.PhotoCount);
            Assert.Equal(new byte[] { 1, 2, 3 }, photos.VisiblePhotos[0].Content);
        }

        [Fact]
        public void AMissingPhotoFileFailsAndStoresNothing()
        {
            string location = TestDatabase.Create();

            Assert.True(AdminHelper.StorePhoto(Path.Combine(Path.GetDirectoryName(location), "none.jpg"), Sample, false));

            Assert.Equal(0, new LocalPhoto(Sample).PhotoCount);
        }

        [Fact]
        public void AVehicleGivesTheOdometerOfTheVehicleItNames()
        {
            TestDatabase.Create();
            PartsData.InsertVehicle("Blue Van", "Transit", "LWB", "2004", DateTime.Now, 120000);

            Vehicle vehicle = new Vehicle(Sample, 2, 0);
            Assert.Equal(0, vehicle.Odometer);

            vehicle.Name = "Blue Van";
            Assert.Equal(120000, vehicle.Odometer);
        }
    }
}
