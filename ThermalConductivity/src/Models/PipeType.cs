/*
 * Data record for a pipe type, with a description, a material and an IsBlocked flag.
 */
namespace ThermalConductivity.Models
{
    public class PipeType
    {
        public int Id { get; set; }
        public string Type { get; set; }
        public string Description { get; set; }
        public string Material { get; set; }
        public bool IsBlocked { get; set; }
    }
}
