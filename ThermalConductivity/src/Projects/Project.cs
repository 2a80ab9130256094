/*
 * Holds a project's header data and its three lists of technological objects: pipes, tanks and
 * resistives. The constructor fills the contact fields from application settings and the date from
 * the current time, and creates empty lists. DeleteObject finds the list that matches the object's
 * runtime type, removes the object, and returns a neighbouring item from the same list, or null.
 */
using System;
using System.Collections.Generic;

namespace ThermalConductivity.Projects
{
    public class Project
    {
        public string ProjectName { get; set; }
        public string Customer { get; set; }
        public string RequestNumber { get; set; }
        public string OfferNumber { get; set; }
        public string Object { get; set; }
        public string Engineer { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
        public string Fax { get; set; }
        public DateTime Date { get; set; }
        public List<Pipe> Pipes { get; set; }
        public List<Tank> Tanks { get; set; }
        public List<Resistive> Resistives { get; set; }

        /// <summary>
        /// All three lists are created here, so they are not null after construction. The contact
        /// values come from the settings as they are at the moment the project is created.
        /// </summary>
        public Project()
        {
            ProjectName = "Новый проект";
            Customer = ".....";
            Engineer = Properties.Settings.Default.Engineer;
            Email = Properties.Settings.Default.Email;
            Phone = Properties.Settings.Default.Phone;
            Fax = Properties.Settings.Default.Fax;
            Date = DateTime.Now;
            Pipes = new List<Pipe>();
            Tanks = new List<Tank>();
            Resistives = new List<Resistive>();
        }

        /// <summary>
        /// Deletes technological object from project.
        /// </summary>
        /// <param name="techObj">Technological object</param>
        /// <returns>Returns next technological object, if exists, in other case returns null.</returns>
        public ITechnologicalObject DeleteObject(ITechnologicalObject techObj)
        {
            switch(techObj)
            {
                // The index is taken before Remove so the neighbour can still be found afterwards.
                // For list [A,B,C], deleting B (index 1) returns A, and deleting A (index 0)
                // returns B, which has moved to index 0.
                case Pipe pipe:
                    int index = Pipes.IndexOf(pipe);
                    Pipes.Remove(pipe);
                    if (Pipes.Count == 0)
                        return null;
                    return index == 0 ? Pipes[0] : Pipes[(index - 1)];
                // Works the same way as the pipe case, but on the Tanks list.
                case Tank tank:
                    int indexT = Tanks.IndexOf(tank);
                    Tanks.Remove(tank);
                    if (Tanks.Count == 0)
                        return null;
                    return indexT == 0 ? Tanks[0] : Tanks[(indexT - 1)];
                // Works the same way as the pipe case, but on the Resistives list.
                case Resistive res:
                    int indexR = Resistives.IndexOf(res);
                    Resistives.Remove(res);
                    if (Resistives.Count == 0)
                        return null;
                    return indexR == 0 ? Resistives[0] : Resistives[(indexR - 1)];
            }
            // A null argument, or a type other than the three handled, matches no case and gives
            // null.
            return null;
        }
    }
}
