/*
 * Lists the machine's serial ports in a dialog, lets the user pick one and choose RTS/CTS
 * handshaking, and can probe the chosen port by sending a line and showing the reply. Callers read
 * the choice through GetSelectedSerialPort and GetHandshaking. RoundButton separately clips a
 * button to an ellipse.
 */
using System;
using System.IO.Ports;

using System.Drawing;
using System.Windows.Forms;

namespace TalsaNex
{
  class RoundButton : Button
  {
    private Pen blackPen = new Pen(Color.Black,2);
    protected override void OnPaint(PaintEventArgs e) {
        System.Drawing.Drawing2D.GraphicsPath grPath = new System.Drawing.Drawing2D.GraphicsPath();
        // The ellipse is inset 4 pixels on every side, so a 100x40 client area gives an ellipse at
        // (4,4) sized 92x32.
        Rectangle rectangle = new Rectangle(4, 4, this.ClientSize.Width - 8, this.ClientSize.Height - 8);
        grPath.AddEllipse(rectangle);  
        // Each paint builds a new Region, so the replaced one is disposed.
        Region oldRegion = this.Region;
        this.Region = new Region(grPath);
        grPath.Dispose();
        if (oldRegion != null)
            oldRegion.Dispose();
        base.OnPaint(e);
        e.Graphics.DrawEllipse(blackPen, rectangle);
    }
}

  public partial class SelectSerialPortForm : Form
  {

    public SelectSerialPortForm()
    {
      InitializeComponent();

      // add the port names to the drop down box
      foreach (string s in SerialPort.GetPortNames())
        comboBoxSerialPorts.Items.Add(s);

      // set the initial test results text to empty
      labelTestResults.Text = string.Empty;

      // With no ports, Test and OK are disabled, so neither button reaches code that reads
      // SelectedItem.
      if (comboBoxSerialPorts.Items.Count == 0)
      {
        btnTestPort.Enabled = false;
        btnOK.Enabled = false;
      }
      else
      {
        // select the first serial port in the list
        comboBoxSerialPorts.SelectedIndex = 0;
      }
    }

    public string GetSelectedSerialPort()
    {
      return comboBoxSerialPorts.SelectedItem.ToString();
    }

    public bool GetHandshaking()
    {
      return chkBoxHandshaking.Checked;
    }

    private void TestPort_Click(System.Object sender, System.EventArgs e)
    {
      // test this port for a TalsaNex response
      SerialPort testPort = new SerialPort();
      // The port is fixed at 38400 baud, 8 data bits, no parity and one stop bit, with CRLF lines
      // and 100 ms timeouts.
      testPort.NewLine = "\r\n";
      testPort.Encoding = System.Text.Encoding.ASCII;
      testPort.ReadTimeout = 100;
      testPort.WriteTimeout = 100;
      testPort.Handshake = chkBoxHandshaking.Checked ? Handshake.RequestToSend : Handshake.None;
      testPort.BaudRate = 38400;
      testPort.DataBits = 8;
      testPort.Parity = Parity.None;
      testPort.StopBits = StopBits.One;
      testPort.PortName = comboBoxSerialPorts.SelectedItem.ToString();

      try
      {
        testPort.Open();

        string s1 = "HELLO";

        // Stale input is dropped so the first ReadLine sees only the reply to this probe.
        testPort.DiscardInBuffer();
        testPort.WriteLine(s1);
        System.Threading.Thread.Sleep(20);
        string s2 = testPort.ReadLine();
        // If the device echoes "HELLO", the real answer is the following line.
        if (s2 == s1)
          s2 = testPort.ReadLine();

        labelTestResults.Text = s2;
      }
      catch (System.UnauthorizedAccessException)
      {
        labelTestResults.Text = "Serial Port is Not Available";
      }
      catch (System.TimeoutException)
      {
        labelTestResults.Text = "Serial Port Did Not Respond";
      }
      catch (System.Exception exc)
      {
        labelTestResults.Text = exc.Message;
      }

      // Close runs after success and after every caught exception.
      testPort.Close();
    }
  }
}
