/*
 * Holds an integer diameter value by id; Pipe.Calculate finds the row whose Value equals the
 * pipe's diameter.
 */
namespace ThermalConductivity.Models
{
    public class Diameter
    {
        public int Id { get; set; }
        public int Value { get; set; }
    }
}
