/*
 * Drives Form1's preset buttons through reflection and checks both the preset combo box and what a
 * fresh Presets object fetches, so presets must reach storage, not just the list. Names are typed
 * into saveBox, and each confirming message box is answered in advance with Ui.answer.
 */
using System.Linq;
using System.Windows.Forms;
using AForge.Video.DirectShow;
using Xunit;

namespace EvsaRo.Tests
{
    public class PresetTests
    {
        static void save(Form1 form, string name)
        {
            Ui.get<TextBox>(form, "saveBox").Text = name;
            // The answer is queued before the click because the save's message box is modal and
            // blocks until a button is pressed.
            Ui.answer("OK");
            Ui.call(form, "saveBtn_Click", form, null);
        }

        [Fact]
        public void saveStoresGoodNamesAndRefusesBadOnes()
        {
            Ui.cameras("usb-1|" + Ui.N950 + "|640x480|" + Ui.ALL);
            Form1 form = Ui.open();
            ComboBox list = Ui.get<ComboBox>(form, "cboPreset");
            TextBox box = Ui.get<TextBox>(form, "saveBox");
            save(form, "bright");
            Assert.Contains("bright", list.Items.Cast<string>());
            Assert.Equal(Ui.N950, new Presets().fetch("bright").camera);
            // An empty name, one with a space and one with a dot are all refused. The box then
            // shows the prompt text and nothing is added to the list.
            foreach (string bad in new[] { "", "my preset", "a.b" })
            {
                box.Text = bad;
                Ui.call(form, "saveBtn_Click", form, null);
                Assert.Equal("enter a name here", box.Text);
                Assert.DoesNotContain(bad, list.Items.Cast<string>());
            }
            form.Close();
        }

        [Fact]
        public void loadAppliesAPresetToItsOwnCameraOnly()
        {
            // Both cameras have the same name, so the second is listed as N950 #2, and a preset
            // saved on the first does not match it.
            Ui.cameras("usb-1|" + Ui.N950 + "|640x480|" + Ui.ALL, "usb-2|" + Ui.N950 + "|640x480|" + Ui.ALL);
            Form1 form = Ui.open();
            TrackBar bright = Ui.get<TrackBar>(form, "brightSlider");
            bright.Value = 200;
            save(form, "evening");
            bright.Value = 50;
            Ui.get<ComboBox>(form, "cboPreset").Text = "evening";
            Ui.call(form, "loadBtn_Click", form, null);
            VideoProcAmpFlags flags;
            Assert.Equal(200, Ui.vpa("usb-1", VideoProcAmpProperty.Brightness, out flags));
            Assert.Equal(200, bright.Value);

            // Loading on the second camera shows a message naming the preset's own camera and
            // leaves usb-2 at its default of 128.
            Ui.get<ComboBox>(form, "cboCamera").SelectedIndex = 1;
            System.Func<string> message = Ui.answer("OK");
            Ui.call(form, "loadBtn_Click", form, null);
            Assert.Equal("Preset \"evening\" is for " + Ui.N950, message());
            Assert.Equal(128, Ui.vpa("usb-2", VideoProcAmpProperty.Brightness, out flags));
            form.Close();
        }

        [Fact]
        public void deleteRemovesOneAfterOkAndClearAllRemovesAll()
        {
            Ui.cameras("usb-1|" + Ui.N950 + "|640x480|" + Ui.ALL);
            Form1 form = Ui.open();
            ComboBox list = Ui.get<ComboBox>(form, "cboPreset");
            save(form, "one");
            save(form, "two");
            list.Text = "one";
            // Cancel in the delete confirmation keeps the preset. OK removes it from both the list
            // and storage, after which fetch returns an empty camera.
            Ui.answer("Cancel");
            Ui.call(form, "delPresetBtn_Click", form, null);
            Assert.Contains("one", list.Items.Cast<string>());
            Ui.answer("OK");
            Ui.call(form, "delPresetBtn_Click", form, null);
            Assert.DoesNotContain("one", list.Items.Cast<string>());
            Assert.Equal("", new Presets().fetch("one").camera);
            Assert.Equal(Ui.N950, new Presets().fetch("two").camera);

            Ui.call(form, "clearAllPresetsToolStripMenuItem_Click", form, null);
            Assert.Empty(list.Items);
            Assert.Equal("", new Presets().fetch("two").camera);
            form.Close();
        }

        [Fact]
        public void presetsOutliveTheWindow()
        {
            Ui.cameras("usb-1|" + Ui.N950 + "|640x480|" + Ui.ALL);
            Form1 form = Ui.open();
            save(form, "kept");
            // Reopening the form reads presets from storage again.
            form.Close();
            form = Ui.open();
            Assert.Contains("kept", Ui.get<ComboBox>(form, "cboPreset").Items.Cast<string>());
            form.Close();
        }
    }
}
