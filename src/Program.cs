using System;
using System.Windows.Forms;

namespace SSim
{
    /// <summary>
    /// The start: "SSim.exe DB WB" shows the air item of that dry and wet bulb in a property grid.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            CAir item = args.Length < 2 ? new CAir() : new CAir(double.Parse(args[0]), double.Parse(args[1]));
            Form form = new Form();
            form.Controls.Add(new PropertyGrid { Dock = DockStyle.Fill, SelectedObject = item });
            Application.Run(form);
        }
    }
}
