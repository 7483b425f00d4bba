using System;
using WpfShopTracker.Model;
using Xunit;

namespace App.Tests
{
    public class RecordTests
    {
        [Fact]
        public void AnInsuranceIsSavedAndReadBackForItsVehicle()
        {
            TestDatabase.Create();
            Insurance insurance = new Insurance("Sample Vehicle");
            insurance.Insurer = "Acme Mutual";
            insurance.PolicyNumber = "P-77";
            insurance.StartDate = new DateTime(2024, 1, 1);
            insurance.Premium = "420";
            insurance.Save();
            insurance.Status = "renewed";
            insurance.Save();

            Insurance read = new Insurance("Sample Vehicle");
            Assert.Equal("Acme Mutual", read.Insurer);
            Assert.Equal("P-77", read.PolicyNumber);
            Assert.Equal(new DateTime(2024, 1, 1), read.StartDate);
            Assert.Null(read.EndDate);
            Assert.Equal("420", read.Premium);
            Assert.Equal("renewed", read.Status);
            Assert.Null(new Insurance("Another Vehicle").Insurer);
        }

        [Fact]
        public void ARegistrationIsSavedAndReadBackUnderItsColumn()
        {
            TestDatabase.Create();
            Registration registration = new Registration("Sample Vehicle");
            registration.Number = "AB-123";
            registration.Authority = "County";
            registration.Date = new DateTime(2023, 6, 30);
            registration.Save();
            registration.Number = "AB-124";
            registration.Save();

            Registration read = new Registration("Sample Vehicle");
            Assert.Equal("AB-124", read.Number);
            Assert.Equal("County", read.Authority);
            Assert.Equal(new DateTime(2023, 6, 30), read.Date);
            Assert.Null(new Registration("Another Vehicle").Number);
        }
    }
}
