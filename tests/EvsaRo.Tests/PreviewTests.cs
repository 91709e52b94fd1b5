/*
 * Checks the Form2 preview opened from Form1. Frames arrive at the camera's size, and a second
 * click or closing the window hides it and stops the capture device. Switching camera moves a
 * running preview and the settings controls to the new device, and findResolution picks a capture
 * size.
 */
using System.Drawing;
using System.Windows.Forms;
using AForge.Video.DirectShow;
using Xunit;

namespace EvsaRo.Tests
{
    public class PreviewTests
    {
        [Fact]
        public void previewShowsFramesAndStopsOnSecondClickOrClose()
        {
            Ui.cameras("usb-1|" + Ui.N950 + "|640x480|" + Ui.ALL);
            Form1 form = Ui.open();
            Form2 preview = Ui.get<Form2>(form, "preview");
            // The device is fetched before starting, so the same object can be checked as stopped
            // afterwards.
            VideoCaptureDevice vcd = Ui.vcd(form, Ui.N950);
            Ui.call(form, "btnPreview_Click", form, null);
            Assert.True(preview.Visible);
            Ui.pumpUntil(() => preview.previewBox.Image != null, 5);
            Assert.Equal(new Size(640, 480), preview.previewBox.Image.Size);
            Ui.call(form, "btnPreview_Click", form, null);
            Assert.False(preview.Visible);
            Assert.False(vcd.IsRunning);

            Ui.call(form, "btnPreview_Click", form, null);
            // Closing the window only hides it, so it can be shown again, and it still stops
            // capture.
            preview.Close();
            Assert.False(preview.Visible);
            Assert.False(preview.IsDisposed);
            Assert.False(vcd.IsRunning);
            form.Close();
        }

        [Fact]
        public void previewWithoutCameraSaysNoneIsSelected()
        {
            Ui.cameras();
            Form1 form = Ui.open();
            System.Func<string> message = Ui.answer("OK");
            Ui.call(form, "btnPreview_Click", form, null);
            Assert.Equal("No EvsaRo camera selected", message());
            Assert.False(Ui.get<Form2>(form, "preview").Visible);
            form.Close();
        }

        [Fact]
        public void switchingCameraMovesAnOpenPreviewAndItsSettings()
        {
            // The second camera offers only 320x240. The Replace turns its white balance entry
            // into 2800,6500,10,5200 with no auto.
            Ui.cameras("usb-1|" + Ui.N950 + "|640x480|" + Ui.ALL, "usb-2|" + Ui.N950 + "|320x240|" + Ui.ALL.Replace("10,4600,auto", "10,5200"));
            Form1 form = Ui.open();
            Form2 preview = Ui.get<Form2>(form, "preview");
            Ui.call(form, "btnPreview_Click", form, null);
            Ui.get<ComboBox>(form, "cboCamera").SelectedIndex = 1;
            // Changing the selection while the preview is open stops the first device and starts
            // the second.
            Assert.False(Ui.vcd(form, Ui.N950).IsRunning);
            Assert.True(Ui.vcd(form, Ui.N950 + " #2").IsRunning);
            Ui.pumpUntil(() => preview.previewBox.Image != null && preview.previewBox.Image.Size.Width == 320, 5);
            Assert.Equal(new Size(320, 240), preview.previewBox.Image.Size);
            Ui.call(form, "btnPreview_Click", form, null);

            // The second camera's white balance has no Auto.
            Assert.False(Ui.get<CheckBox>(form, "whiteCheck").Checked);
            Assert.Equal("5200", Ui.get<TextBox>(form, "whiteText").Text);
            // The slider now writes to the newly selected usb-2 device.
            Ui.get<TrackBar>(form, "whiteSlider").Value = 6000;
            VideoProcAmpFlags flags;
            Assert.Equal(6000, Ui.vpa("usb-2", VideoProcAmpProperty.WhiteBalance, out flags));
            form.Close();
        }

        [Fact]
        public void findResolutionTakesExactThenNearestSize()
        {
            Ui.cameras("usb-1|" + Ui.N950 + "|320x240 640x480 1280x720|");
            Form2 preview = new Form2();
            VideoCapabilities[] caps = new VideoCaptureDevice("usb-1").VideoCapabilities;
            Assert.Equal(new Size(1280, 720), preview.findResolution(caps, 1280, 720).FrameSize);
            // 800x600 is not offered, so the nearest of 320x240, 640x480 and 1280x720 is expected,
            // here 640x480. An empty capability array gives null.
            Assert.Equal(new Size(640, 480), preview.findResolution(caps, 800, 600).FrameSize);
            Assert.Null(preview.findResolution(new VideoCapabilities[0], 640, 480));
        }
    }
}
