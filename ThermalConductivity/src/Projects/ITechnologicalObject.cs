namespace ThermalConductivity.Projects
{
    /// <summary>
    /// Объект расчета: труба, емкость или электрообогреватель
    /// </summary>
    public interface ITechnologicalObject
    {
        /// <summary>
        /// Строка для грида, в порядке его столбцов
        /// </summary>
        object[] GetRow();

        /// <summary>
        /// Расчет объекта
        /// </summary>
        Result Calculate();

        /// <summary>
        /// Копия объекта
        /// </summary>
        object Clone();
    }
}
