/*
 * Holds one diameter's latch, flange and footing coefficients, linked to it by DiameterId.
 */
namespace ThermalConductivity.Models
{
    /// <summary>
    /// Коэффициэнты зажимов, фланцев и опор
    /// </summary>
    public class FittingStocksCoeffitient
    {
        public int Id { get; set; }
        public int DiameterId { get; set; }
        public double LatchesCoef { get; set; }
        public double FlangesCoef { get; set; }
        public double FootingCoef { get; set; }
    }
}
