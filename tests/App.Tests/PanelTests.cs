using System;
using App.Data;
using DataAccess;
using Xunit;

namespace App.Tests
{
    public class PanelTests
    {
        [Fact]
        public void AHistoryEntryIsStoredForTheVehicleAndTheItem()
        {
            TestDatabase.Create();
            Guid tool = Guid.NewGuid();

            SelectionStore.SaveSelection("calibrated", "Sample Vehicle", tool);

            ServiceDataSet.ValueDataTable values = new ServiceDataSet.ValueDataTable();
            new ValueTableAdapter().Fill(values, "Code = 'Sample Vehicle' AND ID = '" + tool + "'");
            Assert.Equal(1, values.Count);
            Assert.Equal("calibrated", values[0].Value);
            Assert.Equal(0, new ValueTableAdapter().Fill(values, "Code = 'Another Vehicle'"));
        }
    }
}
