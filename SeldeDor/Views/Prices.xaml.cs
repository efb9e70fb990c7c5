/*
 * Shows a club's prices for the current weekday in a grid built in code. OnNavigatedTo takes an
 * int club id, runs InitiateLayout and then adds TimeTextBlock to the shared Clock. Any other
 * parameter leaves the page empty. InitiateLayout fetches the price schema through RestManager,
 * keeps today's prices, groups them by product, and writes a header row for each product followed
 * by one time and cost row for each price. The return button unregisters TimeTextBlock and goes
 * back, and it still goes back if unregistering throws.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Navigation;
using FlexiTouchLibrary;
using FlexiTouchLibrary.se.ralnoren.www;

namespace SeldeDor.Views
{
    public sealed partial class Prices : Page
    {
        private readonly ClientStartFunctions _csf = new ClientStartFunctions();

        private readonly RestManager _rm = new RestManager();
        
        /// <summary>
        /// Club whose prices are shown; it is set by the constructor or replaced by an int
        /// navigation parameter.
        /// </summary>
        private int? _clubId;

        public Prices()
        {
            InitializeComponent();
        }

        void InitiateLayout()
        {
            TimeTextBlock.UpdateLayout();
            // With no club id the schema is requested for 0, but the block below only runs when
            // _clubId has a value.
            var priceSchemaObject = _rm.GetPriceSchema(_clubId ?? 0);
            if (_clubId != null)
            {
                // A null schema or a null price list leaves the grid untouched.
                var priceSchemaObjectPrices = priceSchemaObject?[_clubId.Value]._schemaPrices;
                if (priceSchemaObjectPrices != null)
                {
                    var allPrices = new ObservableCollection<Price>(priceSchemaObjectPrices);
                    var todayPrices = GetTodayPrices(allPrices);
                    // DayOfWeek.ToString gives the English enum name whatever the culture, and
                    // DayOfWeekToSwe maps that name to Swedish.
                    var dayOfWeekLocal = DayOfWeekToSwe(DateTime.Now.DayOfWeek.ToString());
                    DayOfWeekTextBlock.Text = "Priser för denna " + dayOfWeekLocal;
                    var todayProducts = GetProducts(todayPrices);
                    // Two columns: the time range goes on the left and the cost on the right,
                    // while product headers span both.
                    PriceGrid.ColumnDefinitions.Clear();
                    PriceGrid.RowDefinitions.Clear();
                    PriceGrid.ColumnDefinitions.Add(new ColumnDefinition());
                    PriceGrid.ColumnDefinitions.Add(new ColumnDefinition());
                    // Rows are numbered continuously across products. Example: product A with two
                    // prices and product B with one gives A's header at row 0, its prices at rows
                    // 1 and 2, B's header at row 3 and its price at row 4.
                    var rowCounter = 0;
                    foreach (var item in todayProducts)
                    {
                        PriceGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(50) });
                        var prices = item.Value;
                        // Each group holds at least one price, so prices[0] exists; the header
                        // takes its name and hole count from it, with the count formatted in the
                        // invariant culture.
                        var productLabel = new TextBlock { Text = prices[0].Name + " (" + prices[0].NrOfHoles.ToString(System.Globalization.CultureInfo.InvariantCulture) + " Hål)", FontWeight = DayOfWeekTextBlock.FontWeight, HorizontalAlignment = HorizontalAlignment.Center };
                        var viewBox = new Viewbox { Child = productLabel, HorizontalAlignment = HorizontalAlignment.Stretch, VerticalAlignment = VerticalAlignment.Stretch };
                        // The postfix increment puts the header on the current row and moves the
                        // first price to the next row.
                        Grid.SetRow(viewBox, rowCounter++);
                        Grid.SetColumn(viewBox, 0);
                        Grid.SetColumnSpan(viewBox, 2);
                        PriceGrid.Children.Add(viewBox);
                        foreach (var price in prices)
                        {
                            PriceGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(30) });
                            var timeTextBlock = new TextBlock { Text = price.StartTime + " - " + price.EndTime, HorizontalAlignment = HorizontalAlignment.Center, FontWeight = DayOfWeekTextBlock.FontWeight };
                            var priceTextBlock = new TextBlock { Text = price.Cost + " punkter", HorizontalAlignment = HorizontalAlignment.Center, FontWeight = DayOfWeekTextBlock.FontWeight };
                            var timeTextBoxViewBox = new Viewbox { Child = timeTextBlock, HorizontalAlignment = HorizontalAlignment.Stretch, VerticalAlignment = VerticalAlignment.Stretch };
                            var priceTextBoxViewBox = new Viewbox { Child = priceTextBlock, HorizontalAlignment = HorizontalAlignment.Stretch, VerticalAlignment = VerticalAlignment.Stretch };
                            // Time and cost share one row, in columns 0 and 1.
                            Grid.SetRow(timeTextBoxViewBox, rowCounter);
                            Grid.SetRow(priceTextBoxViewBox, rowCounter);
                            Grid.SetColumn(timeTextBoxViewBox, 0);
                            Grid.SetColumn(priceTextBoxViewBox, 1);
                            PriceGrid.Children.Add(timeTextBoxViewBox);
                            PriceGrid.Children.Add(priceTextBoxViewBox);
                            rowCounter++;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// The prices whose DayOfWeek is today's, in schedule order.
        /// </summary>
        private List<Price> GetTodayPrices(ObservableCollection<Price> allPrices)
        {
            return allPrices.Where(price => price.DayOfWeek == DateTime.Now.DayOfWeek.ToString()).ToList();
        }

        /// <summary>
        /// Groups prices by ProductId, and each list keeps the order of todayPrices. Example: ids
        /// 5, 7, 5 give {5: [first, third], 7: [second]}. Any exception returns null.
        /// </summary>
        private Dictionary<int, List<Price>> GetProducts(List<Price> todayPrices)
        {
            try
            {
                var products = new Dictionary<int, List<Price>>();
                foreach (var price in todayPrices)
                {
                    if (products.ContainsKey(price.ProductId))
                        products[price.ProductId].Add(price);
                    else
                        products.Add(price.ProductId, new List<Price> { price });
                }
                return products;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Any string that is not an English weekday name is returned unchanged.
        /// </summary>
        private string DayOfWeekToSwe(string dayOfWeekInEnglish)
        {
            switch (dayOfWeekInEnglish)
            {
                case "Monday":
                    return "Måndag";
                case "Tuesday":
                    return "Tisdag";
                case "Wednesday":
                    return "Onsdag";
                case "Thursday":
                    return "Torsdag";
                case "Friday":
                    return "Fredag";
                case "Saturday":
                    return "Lördag";
                case "Sunday":
                    return "Söndag";
                default:
                    return dayOfWeekInEnglish;
            }
        }

        /// <summary>
        /// The club id set here is replaced in OnNavigatedTo when the navigation parameter is an
        /// int.
        /// </summary>
        public Prices(int? clubId)
        {
            InitializeComponent();
            this._clubId = clubId;
        }

        private void ReturnButton_OnClick(object sender, RoutedEventArgs e)
        {
            // Both paths navigate back, so a failure in Unregister does not keep the user on this
            // page.
            try
            {
                Clock.Instance.Unregister(null, TimeTextBlock);
                Frame.GoBack();
            }
            catch (Exception)
            {
                Frame.GoBack();
            }
        }

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
            // Setup happens only for an int parameter, and the grid is built before TimeTextBlock
            // is added to the Clock.
            if (e.Parameter is int param)
            {
                _clubId = param;
                InitiateLayout();
                Clock.Instance.AddClock(TimeTextBlock);
            }
        }
    }
}
