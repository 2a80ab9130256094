/*
 * Data record for an insulation material: its type, a description, minimum and maximum
 * temperatures, heat capacity, density and an IsBlocked flag, with no logic of its own.
 */
namespace ThermalConductivity.Models
{
    public class ThermalInsulation
    {
        public int Id { get; set; }
        public string InsulationType { get; set; }
        public string Description { get; set; }
        public double MaxTemperature { get; set; }
        public double MinTemperature { get; set; }
        public double HeatCapacity { get; set; }
        public double Density { get; set; }
        public bool IsBlocked { get; set; }
    }
}
