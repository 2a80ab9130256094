/*
 * Simple data record that pairs a description with a string value under an id.
 */
namespace ThermalConductivity.Models
{
    public class ConnectionType
    {
        public int Id { get; set; }
        public string Description { get; set; }
        public string Value { get; set; }
    }
}
