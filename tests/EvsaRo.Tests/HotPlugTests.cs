/*
 * Plugging and unplugging are simulated by rewriting the camera list file while Form1 runs. The
 * camera box and an open preview are expected to follow the change.
 */
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace EvsaRo.Tests
{
    public class HotPlugTests
    {
        [Fact]
        public void pluggedCameraJoinsTheListAndUnpluggedLeavesIt()
        {
            string list = Ui.cameras();
            Form1 form = Ui.open();
            ComboBox cameras = Ui.get<ComboBox>(form, "cboCamera");
            File.WriteAllText(list, "usb-7|" + Ui.N950 + "|640x480|" + Ui.ALL);
            // Polling for up to 10 s gives the form time to notice the rewritten file.
            Ui.pumpUntil(() => cameras.SelectedIndex == 0, 10);
            Assert.Equal(Ui.N950, cameras.Text);

            Ui.call(form, "btnPreview_Click", form, null);
            Form2 preview = Ui.get<Form2>(form, "preview");
            Assert.True(preview.Visible);
            // Form1 drops an event within 5 s of the one before.
            Ui.pumpUntil(() => false, 4);
            // Emptying the list must empty the box and hide the running preview.
            File.WriteAllText(list, "");
            Ui.pumpUntil(() => cameras.Items.Count == 0, 10);
            Assert.Empty(cameras.Items);
            Assert.False(preview.Visible);
            form.Close();
        }
    }
}
