/*
 * Holds a golf product's id and its hole count, as a number and as text.
 */
namespace SeldeDor.Products
{
    public sealed class GolfProduct
    {
        public int NrOfHoles { get; set; }

        public int ProductId { get; set; }

        public string NrOfHolesString { get; set; }
    }
}
