/*
 * Checks the port-selection dialog's Test button against the source on the port named by Ui.Port.
 * It does not derive from ProgramTest, so no main form holds the port open.
 */
using System.Windows.Forms;
using Xunit;

namespace TalsaNex.Tests
{
    public class SelectSerialPortFormTests
    {
        SelectSerialPortForm serialPortForm = new SelectSerialPortForm();

        string TestPort()
        {
            var ports = Ui.Get<ComboBox>(serialPortForm, "comboBoxSerialPorts");
            // The port must be one of the combo box's items, and GetSelectedSerialPort is checked
            // to return it before the test runs.
            ports.SelectedItem = Ui.Port;
            Assert.Equal(Ui.Port, serialPortForm.GetSelectedSerialPort());
            Ui.Click(serialPortForm, "TestPort_Click");
            return Ui.Text(serialPortForm, "labelTestResults");
        }

        [Fact]
        public void TestPortShowsTheSourcesHelloReply()
        {
            Assert.StartsWith("! Hello ROM ", TestPort());
            // A port that answers Hello also turns handshaking on.
            Assert.True(serialPortForm.GetHandshaking());
        }

        [Fact]
        public void TestPortOfASilentPortSaysItDidNotRespond()
        {
            // Pausing the source leaves the port open but silent, so the test sees no reply rather
            // than a failed open.
            Ui.SignalSource("STOP");
            try
            {
                Assert.Equal("Serial Port Did Not Respond", TestPort());
            }
            finally
            {
                Ui.SignalSource("CONT");
            }
        }
    }
}
