/*
 * Drives the main PassGen window without user input. It opens the form, reaches its private
 * controls through reflection and clicks Generate, then checks the password list first with the
 * form's starting settings and then with digits forced to at least three.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PassGen;
using Xunit;

namespace Tests
{
    public class WindowTests
    {
        private static T Control<T>(frmMain form, string name)
        {
            // The names must match the form's private control fields; with a wrong name, GetField
            // returns null and the call throws.
            return (T)typeof(frmMain).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        [Fact]
        public void GenerateFillsTheListAndForcesDigits()
        {
            Application.EnableVisualStyles();
            using (frmMain form = new frmMain())
            {
                form.Show();
                Button generate = Control<Button>(form, "btnGenerate");
                ListView list = Control<ListView>(form, "lstPasswords");

                generate.PerformClick();
                Assert.Equal(10, list.Items.Count);
                Assert.All(list.Items.Cast<ListViewItem>(), i => Assert.Equal(8, i.Text.Length));

                Control<CheckBox>(form, "cbForceNumbers").Checked = true;
                Control<NumericUpDown>(form, "nudNumbersCount").Value = 3;
                generate.PerformClick();
                Assert.Equal(10, list.Items.Count);
                Assert.All(list.Items.Cast<ListViewItem>(), i => Assert.True(i.Text.Count(char.IsDigit) >= 3, i.Text));
            }
        }
    }
}
