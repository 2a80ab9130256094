using System.IO;
using System.Xml.Serialization;
using ThermalConductivity.Projects;

namespace ThermalConductivity.Providers
{
    /// <summary>
    /// Файлы проектов (.tc): the project with its pipes, tanks and resistive lines, as XML.
    /// </summary>
    public static class XmlProvider
    {
        private static readonly XmlSerializer serializer = new XmlSerializer(typeof(Project));

        /// <summary>
        /// Открыть проект из файла
        /// </summary>
        public static Project Open(string file)
        {
            using (var stream = File.OpenRead(file))
                return (Project)serializer.Deserialize(stream);
        }

        /// <summary>
        /// Сохранить проект в файл
        /// </summary>
        public static void Save(Project project, string file)
        {
            using (var stream = File.Create(file))
                serializer.Serialize(stream, project);
        }
    }
}
