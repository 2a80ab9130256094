/*
 * Plain data record for a cable: an id, a type string and an integer power rating.
 */
using System.ComponentModel.DataAnnotations;

namespace ThermalConductivity.Models
{
    public class Cable
    {
        public int Id { get; set; }
        public string Type { get; set; }
        public int Power { get; set; }
    }
}
