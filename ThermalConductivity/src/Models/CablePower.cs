/*
 * Stores one power value for a cable, keyed by CableId and temperature; Pipe and Tank look it up
 * by the maintained temperature.
 */
namespace ThermalConductivity.Models
{
    public class CablePower
    {
        public int Id { get; set; }
        public int CableId { get; set; }
        public int Temperature { get; set; }
        public double Power { get; set; }
    }
}
