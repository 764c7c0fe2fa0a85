/*
 * Builds the window, copies the bundled alarms.txt beside the executable, then lists each of its
 * lines in the list box.
 */
using System.IO;
using System.Windows.Forms;

namespace BlackDesertBossAlarm
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
            Program.CopyResourceFile("alarms.txt");
            listBox1.Items.AddRange(File.ReadAllLines(Path.Combine(Application.StartupPath, "alarms.txt")));
        }
    }
}
