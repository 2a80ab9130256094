using System.Collections.Generic;

namespace ThermalConductivity.Projects
{
    /// <summary>
    /// Результат расчета объекта; Error is set once any validation message is added.
    /// </summary>
    public class Result
    {
        public ITechnologicalObject Object { get; set; }
        public List<string> Errors { get; set; }
        public bool Error { get; private set; }
        public string HeatLoss { get; set; }
        public string CableMark { get; set; }

        protected void AddError(string error)
        {
            Errors.Add(error);
            Error = true;
        }
    }
}
