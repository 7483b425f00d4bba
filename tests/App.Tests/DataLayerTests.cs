using System;
using System.Data;
using System.IO;
using App.Data;
using App.Views;
using DataAccess;
using WpfShopTracker.Model;
using Xunit;

namespace App.Tests
{
    public class DataLayerTests
    {
        private const string Sample = "Sample Vehicle";

        [Fact]
        public void FindValueGivesTheOdometerOfANamedVehicleAndMinusOneForNone()
        {
            TestDatabase.Create();
            PartsData.InsertVehicle("Blue Van", "Transit", "LWB", "2004", DateTime.Now, 120000);

            Assert.Equal(120000, PartsData.FindValue("Blue Van"));
            Assert.Equal(-1, PartsData.FindValue("No Such Van"));
        }

        [Fact]
        public void UpdateOdometerStoresANewOdometer()
        {
            TestDatabase.Create();

            new LookupService().UpdateOdometer(4321, Sample);

            Assert.Equal(4321, PartsData.FindValue(Sample));
        }

        [Fact]
        public void AnAttributeIsSavedAndRemoved()
        {
            TestDatabase.Create();
            new AttributeTableAdapter().Insert(Sample, "Colour", "Red", DateTime.Now, true, null);
            new AttributeTableAdapter().Insert(Sample, "Seats", "5", DateTime.Now, true, null);

            PartsData.UpdateAttribute(Sample, "Colour", "Green", new DateTime(2020, 5, 1), false, "resprayed");
            SourceDataSet.AttributeDataTable attributes = ReadAttributes();
            DataRow colour = attributes.Select("Name = 'Colour'")[0];
            Assert.Equal("Green", colour["Value"]);
            Assert.Equal(false, colour["Active"]);
            Assert.Equal("resprayed", colour["Note"]);
            Assert.Equal(new DateTime(2020, 5, 1), colour["Date"]);

            PartsData.DeleteAttribute(Sample, "Colour");
            attributes = ReadAttributes();
            Assert.Equal(1, attributes.Count);
            Assert.Equal("Seats", attributes[0]["Name"]);
        }

        private static SourceDataSet.AttributeDataTable ReadAttributes()
        {
            SourceDataSet.AttributeDataTable table = new SourceDataSet.AttributeDataTable();
            new AttributeTableAdapter().Fill(table, "Vehicle = 'Sample Vehicle'");
            return table;
        }

        [Fact]
        public void InsertEntryStoresAnEntryUnderANewId()
        {
            TestDatabase.Create();

            PartsData.InsertEntry("Sample Vehicle", "Oil", "5W-30", "every 10000");

            SourceDataSet.EntryDataTable entries = new SourceDataSet.EntryDataTable();
            new EntryTableAdapter().Fill(entries);
            Assert.Equal(1, entries.Count);
            Assert.Equal("Oil", entries[0]["Name"]);
            Assert.Equal("5W-30", entries[0]["Text"]);
            Assert.Equal("every 10000", entries[0]["Details"]);
            Assert.NotEqual(Guid.Empty, entries[0]["ID"]);
        }

        [Fact]
        public void SaveByteFlagFlagsOnlyThatPartsPhotoOfThatVehicle()
        {
            TestDatabase.Create();
            Guid partId = Guid.NewGuid();
            Guid flagged = Guid.NewGuid();
            Guid other = Guid.NewGuid();
            new BLOBTableAdapter().Insert(flagged, Sample, partId, new byte[] { 1 });
            new BLOBTableAdapter().Insert(other, Sample, Guid.NewGuid(), new byte[] { 2 });

            Assert.Equal(1, PartsData.SaveByteFlag(partId, Sample, 0));

            PhotoDataSet.BLOBDataTable photos = new PhotoDataSet.BLOBDataTable();
            new BLOBTableAdapter().FillByName(photos, "VehicleName = 'Sample Vehicle'");
            Assert.Equal((byte)0, photos.Select("BLOBGUID = '" + flagged + "'")[0]["Flag"]);
            Assert.Equal((byte)1, photos.Select("BLOBGUID = '" + other + "'")[0]["Flag"]);
            Assert.Equal(new byte[] { 1 }, photos.Select("BLOBGUID = '" + flagged + "'")[0]["Photo"]);
        }

        [Fact]
        public void DeleteByGuidRemovesTheItemsEntriesOrOnlyThoseWithTheValue()
        {
            TestDatabase.Create();
            Guid item = Guid.NewGuid();
            Guid otherItem = Guid.NewGuid();
            SelectionStore.SaveSelection("7", Sample, item);
            SelectionStore.SaveSelection("8", Sample, item);
            SelectionStore.SaveSelection("7", Sample, otherItem);

            PartsData.DeleteByGuid(Sample, item, 7);
            Assert.Equal(new[] { "7", "8" }, HistoryValues());

            PartsData.DeleteByGuid(Sample, item, null);
            Assert.Equal(new[] { "7" }, HistoryValues());
        }

        private static string[] HistoryValues()
        {
            ServiceDataSet.ValueDataTable table = new ServiceDataSet.ValueDataTable();
            new ValueTableAdapter().Fill(table, "Code = 'Sample Vehicle'");
            string[] values = new string[table.Count];
            for (int i = 0; i < table.Count; i++)
                values[i] = table[i].Value;
            Array.Sort(values);
            return values;
        }

        [Fact]
        public void AToolEditIsSavedAndReadBackByTool()
        {
            TestDatabase.Create();
            Guid id = Guid.NewGuid();
            new ToolRepository().Insert(id, "Torque wrench", Sample, null, 10m, null, null, null, null, null, Guid.Empty, null);

            // The arguments in the order EditView passes them.
            PartsData.UpdateTool(id, "Torque wrench 1/2", Sample, "Acme", "TW-12", "Tool Shop", 89.50m,
                                       new DateTime(2019, 3, 2), new DateTime(2021, 4, 5), "2 years", "calibrated", Guid.Empty);

            Tool tool = new Tool(id, Sample);
            Assert.Equal(id, tool.Id);
            Assert.Equal("Torque wrench 1/2", tool.Name);
            Assert.Equal("Acme", tool.Manufacturer);
            Assert.Equal("TW-12", tool.ManufID);
            Assert.Equal("Tool Shop", tool.Retailer);
            Assert.Equal(89.50m, decimal.Parse(tool.Price));
            Assert.Equal(new DateTime(2019, 3, 2), tool.PurchaseDate);
            Assert.Equal(new DateTime(2021, 4, 5), tool.LastCalibratedDate);
            Assert.Equal("2 years", tool.Warranty);
            Assert.Equal("calibrated", tool.Comments);
            Assert.Equal(string.Empty, new Tool(id, "Another Vehicle").Name);
        }

        [Fact]
        public void TheLatestValueIsTheLastSavedAndMinusOneOnAnEmptyTable()
        {
            TestDatabase.Create();
            Assert.Equal(-1d, PartsData.GetLatestValue());
            Assert.Equal(-1, PartsData.GetLatestIntValue());

            PartsData.SaveValue(1.25, 3);
            PartsData.SaveValue(2.5, 7);

            Assert.Equal(2.5, PartsData.GetLatestValue());
            Assert.Equal(7, PartsData.GetLatestIntValue());
        }

        [Fact]
        public void PartRowsAreAddedReplacedAndUpdatedByTheirKeys()
        {
            TestDatabase.Create();
            DataWriter writer = new DataWriter();
            Guid partType = Guid.NewGuid();
            Guid otherType = Guid.NewGuid();
            writer.Update(partType, Sample, "Bosch", 20m, null, "1 year", "new", "filter", 1000, 1, 5000, 5m, "F-1", null, "Shop", 0);
            writer.Update(partType, Sample, "Mann", 25m, null, "1 year", "new", "filter", 1000, 2, 5000, 5m, "F-2", null, "Shop", 0);
            writer.Update(otherType, Sample, "NGK", 8m, null, null, null, "plug", 1000, 4, 30000, null, null, null, null, 1);

            PartData.PartRecord parts = ReadParts();
            Assert.Equal(2, parts.Count);
            PartData.PartRecordRow replaced = (PartData.PartRecordRow)parts.Select("PartID = '" + partType + "'")[0];
            Assert.Equal("Mann", replaced.Manuf);
            Assert.Equal((short)2, replaced.Quantity);
            Assert.True(((PartData.PartRecordRow)parts.Select("PartID = '" + otherType + "'")[0]).IsLaborPriceNull());

            writer.Update(partType, Sample, "Mann", 30m, new DateTime(2022, 1, 2), "2 years", "fitted", "oil filter", 1500, 1, 6000, 7m, "F-3", null, "Garage", 0, partType, Sample);

            PartData.PartRecordRow updated = (PartData.PartRecordRow)ReadParts().Select("PartID = '" + partType + "'")[0];
            Assert.Equal(30m, updated.Price);
            Assert.Equal(new DateTime(2022, 1, 2), updated.DatePurchased);
            Assert.Equal("fitted", updated.Status);
            Assert.Equal("oil filter", updated.Description);
            Assert.Equal(1500, updated.PartOdometer);
            Assert.Equal(6000, updated.NextRevision);
            Assert.Equal("Garage", updated.Retailer);
        }

        private static PartData.PartRecord ReadParts()
        {
            PartData.PartRecord parts = new PartData.PartRecord();
            new DataWriter().Fill(parts, "Vehicle = 'Sample Vehicle'");
            return parts;
        }

        [Fact]
        public void PartTypesAreListedOnceAndByTheVehiclesThatHaveThem()
        {
            TestDatabase.Create();
            PartsData.InsertVehicle("Blue Van", "Transit", "LWB", "2004", DateTime.Now, 120000);
            Guid filter = Guid.NewGuid(), plug = Guid.NewGuid();
            new PartTypeAdapter().Insert(filter, "Engine", "Oil filter", null, true);
            new PartTypeAdapter().Insert(plug, "Engine", "Spark plug", null, true);
            DataWriter writer = new DataWriter();
            writer.Update(filter, Sample, null, null, null, null, null, null, 1000, 1, 5000, null, null, null, null, 0);
            writer.Update(filter, "Blue Van", null, null, null, null, null, null, 118000, 1, 10000, null, null, null, null, 0);

            PartData.PartTypeDataTable types = new PartData.PartTypeDataTable();
            Assert.Equal(2, new PartTypeAdapter().Fill(types, "Subsystem = 'Engine'"));
            Assert.Equal(1, new PartTypeAdapter().Fill(types, "Vehicle = 'Blue Van'"));
            Assert.Equal("Oil filter", types[0].Text);
            PartData.PartSubsystemsDataTable subsystems = new PartData.PartSubsystemsDataTable();
            new DataStore().FillByPartGuid(subsystems, "ID = '" + plug + "'");
            Assert.Equal("Engine", subsystems[0].Subsystem);

            ServiceDataSet.PartHistoryDataTable history = new ServiceDataSet.PartHistoryDataTable();
            Assert.Equal(1, new PartHistoryTableAdapter().Fill(history, "Vehicle = 'Blue Van'"));
            Assert.Equal("Oil filter", history[0].PartName);
            Assert.Equal(118000, history[0].StartOdometer);
            Assert.Equal(10000, history[0].Interval);
        }

        [Fact]
        public void TheTrimLookupGivesEachTrimOfTheModelOnce()
        {
            TestDatabase.Create();
            SqlAdapter.Execute("INSERT INTO Models (Make, Model, Trim, Year) VALUES ('Ford', 'Transit', 'LWB', '2004'), ('Ford', 'Transit', 'LWB', '2006'),"
                               + " ('Ford', 'Transit', 'SWB', '2004'), ('Ford', 'Focus', 'ST', '2010')");

            TypedDataSet.LookupTable trims = new TypedDataSet.LookupTable();
            // The filter as the vehicle editor builds it.
            new LookupTableAdapter().Fill(trims, 2, "Model = N'" + "Transit" + "'");

            Assert.Equal(2, trims.Count);
            Assert.Equal("LWB", trims[0][2]);
            Assert.Equal("SWB", trims[1][2]);
        }

        [Fact]
        public void AggregateDataKeepsTheReadableRowsOfADamagedFile()
        {
            string location = TestDatabase.Create();
            PartsData.InsertVehicle("Blue Van", "Transit", "LWB", "2004", DateTime.Now, 120000);
            for (int i = 0; i < 400; i++)
                PartsData.SaveValue(i, i);
            // The last page of the file, where the last values lie, is overwritten.
            using (FileStream file = new FileStream(location, FileMode.Open))
            {
                file.Seek(-4096, SeekOrigin.End);
                file.Write(Damage(), 0, 4096);
            }

            Maintenance.MoveAndAggregateData.AggregateData(location);

            Assert.Equal(120000, PartsData.FindValue("Blue Van"));
            TypedDataSet.LatestDataTable values = new TypedDataSet.LatestDataTable();
            int kept = new TableAdapter().Fill(values);
            Assert.InRange(kept, 1, 399);
            Assert.Single(Directory.GetFiles(Path.GetDirectoryName(location), "CarTracker.sdf.*.old"));
        }

        private static byte[] Damage()
        {
            byte[] bytes = new byte[4096];
            for (int i = 0; i < bytes.Length; i++)
                bytes[i] = 0xFF;
            return bytes;
        }
    }
}
