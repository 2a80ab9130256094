/*
 * Holds one temperature and thermal conductivity pair, linked to an insulation record through
 * ThermalInsulationId.
 */
namespace ThermalConductivity.Models
{
    public class InsulationCoefficient
    {
        public int Id { get; set; }
        public int ThermalInsulationId { get; set; }
        public double Temperature { get; set; }
        public double ThermalConductivity { get; set; }
    }
}
