/*
 * Checks that the Prices page keeps only today's rows of the price schema and groups them by
 * product id, calling its private methods on the schema that the service returns.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using FlexiTouchLibrary.se.ralnoren.www;
using SeldeDor.Views;
using Xunit;

namespace FlexiTouchLibrary.Tests
{
    [Collection("service")]
    public class PricesTests
    {
        // The page needs a XAML host to be made, so its methods run on an uninitialized instance.
        private static object Call(string method, object argument)
        {
            // No constructor runs, so InitializeComponent never loads the XAML and every named
            // control stays null, and only methods that leave the controls alone can be called
            // this way.
            object page = RuntimeHelpers.GetUninitializedObject(typeof(Prices));
            return typeof(Prices).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(page, new[] { argument });
        }

        [Fact]
        public void TodaysPricesComeOutGroupedPerProductInScheduleOrder()
        {
            Price[] schedule = new RestManager().GetPriceSchema(ServiceFixture.ClubId)[ServiceFixture.ClubId]._schemaPrices;
            Assert.Equal(24, schedule.Length);

            var today = (List<Price>)Call("GetTodayPrices", new ObservableCollection<Price>(schedule));
            var products = (Dictionary<int, List<Price>>)Call("GetProducts", today);

            // The expected slots and costs below depend on whether today falls on a weekend.
            bool weekend = DateTime.Now.DayOfWeek == DayOfWeek.Saturday || DateTime.Now.DayOfWeek == DayOfWeek.Sunday;
            Assert.Equal(new[] { 1, 2 }, products.Keys);
            Assert.All(products.Values.SelectMany(p => p), p => Assert.Equal(DateTime.Now.DayOfWeek.ToString(), p.DayOfWeek));
            Assert.Equal(weekend ? new[] { "00:00" } : new[] { "00:00", "12:00" }, products[1].Select(p => p.StartTime));
            Assert.Equal(weekend ? new[] { 200 } : new[] { 180, 150 }, products[2].Select(p => p.Cost));
            // The service takes the name and hole count from the product entry rather than the
            // price row, so every row of product 2 reads Greenfee and 9.
            Assert.Equal(("Greenfee", 9, "23:59"), (products[2][0].Name, products[2][0].NrOfHoles, products[2].Last().EndTime));
        }
    }
}
