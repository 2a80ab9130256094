/*
 * Data record for a resistive cable: its type, power, square, mass and an integer maximum length,
 * all as plain settable properties.
 */
namespace ThermalConductivity.Models
{
    public class ResistiveCable
    {
        public int Id { get; set; }
        public string Type { get; set; }
        public double Power { get; set; }
        public double Square { get; set; }
        public double Mass { get; set; }
        public int MaxLength { get; set; }
    }
}
