using System;
using App.Data;
using Xunit;

namespace App.Tests
{
    public class VehicleTests
    {
        [Fact]
        public void NewVehicleIsStoredAndCountedAtTheFirstRead()
        {
            TestDatabase.Create();

            PartsData.InsertVehicle("Blue Van", "Transit", "LWB", "2004", DateTime.Now, 120000);

            Assert.Equal(2, PartsData.RunWithRetry());
        }
    }
}
