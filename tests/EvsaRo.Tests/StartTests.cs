/*
 * Checks how Form1 starts and ends: which cameras it lists, how the first one fills the controls,
 * whether the window position survives a restart, whether exit stops capture, and whether the help
 * window can be reopened.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AForge.Video.DirectShow;
using Xunit;

namespace EvsaRo.Tests
{
    public class StartTests
    {
        [Fact]
        public void listsEvsaroCamerasAndFillsControlsFromTheFirst()
        {
            // The usb-9 camera is not an N950 and is expected to be left out, and the second N950
            // gets a #2 suffix.
            Ui.cameras("usb-1|" + Ui.N950 + "|640x480|Brightness=0,255,1,128 Zoom=100,400,10,100",
                "usb-9|Integrated Webcam|640x480|Brightness=0,255,1,128",
                "usb-2|" + Ui.N950 + "|640x480|" + Ui.ALL);
            Form1 form = Ui.open();
            ComboBox list = Ui.get<ComboBox>(form, "cboCamera");
            Assert.Equal(new[] { Ui.N950, Ui.N950 + " #2" }, list.Items.Cast<string>());
            Assert.Equal(0, list.SelectedIndex);
            TrackBar bright = Ui.get<TrackBar>(form, "brightSlider");
            Assert.Equal(128, bright.Value);
            Assert.Equal(255, bright.Maximum);
            Assert.True(bright.Enabled);
            // The first camera lists only Brightness and Zoom, so other controls, such as contrast
            // and the 50 Hz box, stay disabled.
            Assert.False(Ui.get<TrackBar>(form, "contrastSlider").Enabled);
            Assert.False(Ui.get<CheckBox>(form, "fiftyHzCheck").Enabled);
            form.Close();
        }

        [Fact]
        public void windowOpensWhereItWasClosed()
        {
            Ui.cameras();
            Form1 form = Ui.open();
            form.Location = new Point(123, 77);
            form.Close();
            // Reload discards in-memory values, so the position must have been saved when the form
            // closed.
            Properties.Settings.Default.Reload();
            form = Ui.open();
            Assert.Equal(new Point(123, 77), form.Location);
            form.Close();
        }

        [Fact]
        public void exitClosesAndStopsCapture()
        {
            Ui.cameras("usb-1|" + Ui.N950 + "|640x480|" + Ui.ALL);
            Form1 form = Ui.open();
            Ui.call(form, "btnPreview_Click", form, null);
            VideoCaptureDevice vcd = Ui.vcd(form, Ui.N950);
            Assert.True(vcd.IsRunning);
            Ui.call(form, "exitMenuItem_Click", form, null);
            // Exit must dispose the form and stop the running device.
            Assert.True(form.IsDisposed);
            Assert.False(vcd.IsRunning);
        }

        [Fact]
        public void helpOpensDocumentationAgainAfterClose()
        {
            Ui.cameras();
            Form1 form = Ui.open();
            Form3 doc = Ui.get<Form3>(form, "helpDoc");
            Ui.call(form, "softwareDocumentationToolStripMenuItem_Click", form, null);
            Assert.True(doc.Visible);
            // Closing the help window only hides it, so the same Form3 can be shown again.
            doc.Close();
            Assert.False(doc.Visible);
            Ui.call(form, "softwareDocumentationToolStripMenuItem_Click", form, null);
            Assert.True(doc.Visible);
            doc.Hide();
            form.Close();
        }
    }
}
