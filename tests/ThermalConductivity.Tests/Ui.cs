using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ThermalConductivity.Forms;
using ThermalConductivity.Projects;
using ThermalConductivity.Providers;

namespace ThermalConductivity.Tests
{
    /// <summary>
    /// The main window as the program starts it, with its private controls reached by name.
    /// </summary>
    sealed class MainWindow : IDisposable
    {
        public readonly fMain Form = new fMain();

        public MainWindow(bool newProject = true)
        {
            Form.Show();
            Application.DoEvents();
            if (newProject)
                Click("toolStripButtonNew");
        }

        /// <summary>
        /// Opens the project through a project file, as the user does with "Открыть".
        /// </summary>
        public static MainWindow Open(Project project)
        {
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid() + ".tc");
            XmlProvider.Save(project, file);
            var window = new MainWindow(newProject: false);
            Dialog.Answer(Dialog.File(window.Get<OpenFileDialog>("openFileDialog"), file));
            window.Click("toolStripButtonOpen");
            return window;
        }

        public T Get<T>(string name) => Dialog.Field<T>(Form, name);

        public Project Project => Get<Project>("Project");

        public string Text(string label) => Get<Label>(label).Text;

        public void Click(string item)
        {
            var field = Get<object>(item);
            if (field is ToolStripItem toolStripItem)
                toolStripItem.PerformClick();
            else
                ((Button)field).PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// Types a value into a grid cell and ends the edit, as the user does.
        /// </summary>
        public void Edit(string grid, int row, string column, object value)
        {
            var dgv = Get<DataGridView>(grid);
            int index = Get<DataGridViewColumn>(column).Index;
            dgv.Rows[row].Cells[index].Value = value;
            typeof(DataGridView).GetMethod("OnCellEndEdit", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(dgv, new object[] { new DataGridViewCellEventArgs(index, row) });
        }

        /// <summary>
        /// Clicks a row of the grid.
        /// </summary>
        public void Select(string grid, int row) =>
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(Get<DataGridView>(grid), new object[] { new DataGridViewCellEventArgs(1, row) });

        /// <summary>
        /// Right-clicks a row: the grid selects it and opens its context menu.
        /// </summary>
        public void RightClick(string grid, int row)
        {
            var cell = Get<DataGridView>(grid).GetCellDisplayRectangle(1, row, false);
            RightClick(grid, new Point(cell.X + 2, cell.Y + 2));
        }

        /// <summary>
        /// Presses and releases the right button at a point of the grid, with the pointer there, as
        /// the window system hands them to the grid.
        /// </summary>
        public void RightClick(string grid, Point at)
        {
            var dgv = Get<DataGridView>(grid);
            Cursor.Position = dgv.PointToScreen(at);
            var wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);
            // WM_RBUTTONDOWN with the right button held, then WM_RBUTTONUP.
            wndProc.Invoke(dgv, new object[] { Message.Create(dgv.Handle, 0x0204, (IntPtr)2, (IntPtr)(at.X | at.Y << 16)) });
            wndProc.Invoke(dgv, new object[] { Message.Create(dgv.Handle, 0x0205, IntPtr.Zero, (IntPtr)(at.X | at.Y << 16)) });
            Application.DoEvents();
        }

        public object Cell(string grid, int row, string column) => Get<DataGridView>(grid).Rows[row].Cells[Get<DataGridViewColumn>(column).Index].Value;

        public void Dispose()
        {
            // Without a project the window closes without asking.
            typeof(fMain).GetField("Project", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(Form, null);
            Form.Close();
            Form.Dispose();
        }
    }

    /// <summary>
    /// Answers the next modal window (a dialog or a message box) from a timer on the window's
    /// thread, so that no test waits on it.
    /// </summary>
    static class Dialog
    {
        public static void Answer(params Action<Form>[] answers)
        {
            int next = 0;
            Form answered = null;
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                var form = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Modal && x != answered && x.Visible);
                if (form == null)
                    return;
                answered = form;
                var answer = answers[next++];
                if (next == answers.Length)
                    timer.Dispose();
                answer(form);
            };
            timer.Start();
        }

        public static Action<Form> Press(string text) => form => Find<Button>(form, text).PerformClick();

        public static Action<Form> Result(DialogResult result) => form => form.DialogResult = result;

        /// <summary>
        /// Types the path into the file dialog's name box and presses its Open or Save button.
        /// </summary>
        public static Action<Form> File(FileDialog dialog, string path) => form =>
        {
            Field<ComboBox>(dialog, "fileNameComboBox").Text = path;
            Field<Button>(dialog, "openSaveButton").PerformClick();
        };

        /// <summary>
        /// A private field of the object, or of the class it derives from.
        /// </summary>
        public static T Field<T>(object owner, string name)
        {
            for (var type = owner.GetType(); ; type = type.BaseType)
            {
                var field = type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);
                if (field != null)
                    return (T)field.GetValue(owner);
            }
        }

        public static T Find<T>(Control parent, string text = null) where T : Control =>
            parent.Controls.Cast<Control>().Where(c => c.Visible).Select(c => c is T t && (text == null || t.Text == text) ? t : Find<T>(c, text)).FirstOrDefault(c => c != null);
    }
}
