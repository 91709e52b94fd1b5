/*
 * Drives Form1 the way a user would, by setting controls and raising its key and mouse handlers
 * with ENTER and CLICK, and checks what the camera then holds. Each test describes one camera,
 * opens the form and closes it at the end. The expected numbers follow from the ranges in that
 * description, which the stub filter keeps for the whole run.
 */
using System.Windows.Forms;
using AForge.Video.DirectShow;
using Xunit;

namespace EvsaRo.Tests
{
    /// <summary>
    /// The Adjustments and Advanced tabs' controls, through Form1's handlers, as the camera sees them.
    /// </summary>
    public class AdjustTests
    {
        /// <summary>
        /// Enter commits a value typed in a box, and a left-button release on an Auto box applies
        /// its ticked state to the camera.
        /// </summary>
        static readonly KeyEventArgs ENTER = new KeyEventArgs(Keys.Enter);
        static readonly MouseEventArgs CLICK = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);

        [Fact]
        public void imageSettingsReachTheCamera()
        {
            Ui.cameras("usb-1|" + Ui.N950 + "|640x480|" + Ui.ALL);
            Form1 form = Ui.open();
            VideoProcAmpFlags flags;

            Ui.get<TrackBar>(form, "hueSlider").Value = 450;
            // Setting the slider alone is expected to reach the camera, where 450 reads back as
            // 400.
            Assert.Equal(400, Ui.vpa("usb-1", VideoProcAmpProperty.Hue, out flags));

            TextBox bright = Ui.get<TextBox>(form, "brightText");
            bright.Text = "300";
            Ui.call(form, "brightText_KeyDown", bright, ENTER);
            // A typed 300 lands as 255 on both the camera and the slider, so a typed value goes
            // through the same limits as a slider value.
            Assert.Equal(255, Ui.vpa("usb-1", VideoProcAmpProperty.Brightness, out flags));
            Assert.Equal(255, Ui.get<TrackBar>(form, "brightSlider").Value);
            bright.Text = "abc";
            Ui.call(form, "brightText_KeyDown", bright, ENTER);
            // Text that is not a number changes neither the camera nor the box, which keeps
            // showing "abc".
            Assert.Equal(255, Ui.vpa("usb-1", VideoProcAmpProperty.Brightness, out flags));
            Assert.Equal("abc", bright.Text);

            CheckBox auto = Ui.get<CheckBox>(form, "whiteCheck");
            Assert.True(auto.Checked);
            auto.Checked = false;
            Ui.call(form, "whiteCheck_MouseUp", auto, CLICK);
            TextBox white = Ui.get<TextBox>(form, "whiteText");
            white.Text = "4567";
            Ui.call(form, "whiteText_KeyDown", white, ENTER);
            // After Auto is unticked, a typed 4567 is rounded down to 4560 and the camera holds it
            // as Manual.
            Assert.Equal(4560, Ui.vpa("usb-1", VideoProcAmpProperty.WhiteBalance, out flags));
            Assert.Equal(VideoProcAmpFlags.Manual, flags);
            auto.Checked = true;
            Ui.call(form, "whiteCheck_MouseUp", auto, CLICK);
            Ui.vpa("usb-1", VideoProcAmpProperty.WhiteBalance, out flags);
            Assert.Equal(VideoProcAmpFlags.Auto, flags);

            CheckBox sixty = Ui.get<CheckBox>(form, "sixtyHzCheck");
            sixty.Checked = true;
            Ui.call(form, "sixtyHzCheck_MouseUp", sixty, CLICK);
            // Ticking 60 Hz sets power line frequency to 2 and unticks 50 Hz, so the two boxes act
            // as a single choice.
            Assert.Equal(2, Ui.vpa("usb-1", VideoProcAmpProperty.PowerlineFreq, out flags));
            Assert.False(Ui.get<CheckBox>(form, "fiftyHzCheck").Checked);
            form.Close();
        }

        [Fact]
        public void cameraControlsReachTheCamera()
        {
            Ui.cameras("usb-1|" + Ui.N950 + "|640x480|" + Ui.ALL);
            Form1 form = Ui.open();
            CameraControlFlags flags;

            CheckBox auto = Ui.get<CheckBox>(form, "exposureCheck");
            Assert.True(auto.Checked);
            auto.Checked = false;
            Ui.get<TrackBar>(form, "exposureSlider").Value = -8;
            // Unticking Auto sends the slider's current value, here -8, with the Manual flag.
            Ui.call(form, "exposureCheck_MouseUp", auto, CLICK);
            Assert.Equal(-8, Ui.cam("usb-1", CameraControlProperty.Exposure, out flags));
            Assert.Equal(CameraControlFlags.Manual, flags);

            TextBox zoom = Ui.get<TextBox>(form, "zoomText");
            zoom.Text = "333";
            Ui.call(form, "zoomText_KeyDown", zoom, ENTER);
            // Values typed on this tab are rounded the same way as on the Adjustments tab: 333
            // reaches zoom as 330.
            Assert.Equal(330, Ui.cam("usb-1", CameraControlProperty.Zoom, out flags));

            Ui.get<TrackBar>(form, "panSlider").Value = 5000;
            // A slider value beyond what pan allows gives 3600 at the camera.
            Assert.Equal(3600, Ui.cam("usb-1", CameraControlProperty.Pan, out flags));
            form.Close();
        }

        [Fact]
        public void eachDefaultsButtonResetsItsOwnTab()
        {
            Ui.cameras("usb-1|" + Ui.N950 + "|640x480|" + Ui.ALL);
            Form1 form = Ui.open();
            VideoProcAmpFlags flags;
            CameraControlFlags flags2;
            TrackBar bright = Ui.get<TrackBar>(form, "brightSlider"), zoom = Ui.get<TrackBar>(form, "zoomSlider"),
                gain = Ui.get<TrackBar>(form, "gainSlider");
            bright.Value = 10;
            zoom.Value = 300;
            gain.Value = 50;

            // The Adjustments tab's Defaults puts brightness back to 128 on the camera and the
            // slider, and leaves the Advanced tab's zoom at 300.
            Ui.call(form, "procDefaultsBtn_Click", form, null);
            Assert.Equal(128, Ui.vpa("usb-1", VideoProcAmpProperty.Brightness, out flags));
            Assert.Equal(128, bright.Value);
            Assert.Equal(300, Ui.cam("usb-1", CameraControlProperty.Zoom, out flags2));

            // Gain is a VideoProcAmp property but sits on the Advanced tab, so this button, not
            // the first one, resets it to 0.
            Ui.call(form, "ctrlDefaultsBtn_Click", form, null);
            Assert.Equal(100, Ui.cam("usb-1", CameraControlProperty.Zoom, out flags2));
            Assert.Equal(100, zoom.Value);
            Assert.Equal(0, Ui.vpa("usb-1", VideoProcAmpProperty.Gain, out flags));
            Assert.Equal(0, gain.Value);

            // Leaving Auto sends the slider's unset value, which the camera refuses.
            CheckBox auto = Ui.get<CheckBox>(form, "whiteCheck");
            auto.Checked = false;
            Ui.call(form, "whiteCheck_MouseUp", auto, CLICK);
            Ui.call(form, "ctrlDefaultsBtn_Click", form, null);
            Ui.vpa("usb-1", VideoProcAmpProperty.WhiteBalance, out flags);
            // After the refused change, the test expects white balance still in Auto and its box
            // ticked again.
            Assert.Equal(VideoProcAmpFlags.Auto, flags);
            Assert.True(auto.Checked);
            form.Close();
        }

        [Fact]
        public void whiteBalanceWithoutAutoShowsTheCamerasValue()
        {
            // The description gives a range of 2800 to 6500, step 10 and default 4600, with no
            // ",auto". The camera therefore starts in Manual at 4600, and the slider and box are
            // expected to show that value.
            Ui.cameras("usb-1|" + Ui.N950 + "|640x480|WhiteBalance=2800,6500,10,4600");
            Form1 form = Ui.open();
            VideoProcAmpFlags flags;
            Assert.Equal(4600, Ui.get<TrackBar>(form, "whiteSlider").Value);
            Assert.Equal("4600", Ui.get<TextBox>(form, "whiteText").Text);
            Assert.Equal(4600, Ui.vpa("usb-1", VideoProcAmpProperty.WhiteBalance, out flags));
            form.Close();
        }

        [Fact]
        public void zoomSliderFollowsTheCamerasOwnZoom()
        {
            Ui.cameras("usb-1|" + Ui.N950 + "|640x480|" + Ui.ALL);
            Form1 form = Ui.open();
            TrackBar zoom = Ui.get<TrackBar>(form, "zoomSlider");
            // A second filter for the same moniker shares the camera's state, which is keyed by
            // file path and moniker, so its zoom change is what the form's own filter reads.
            IAMCameraControl camera = (IAMCameraControl)FilterInfo.CreateFilter("usb-1");
            camera.Set(CameraControlProperty.Zoom, 250, CameraControlFlags.Manual);
            System.Runtime.InteropServices.Marshal.ReleaseComObject(camera);
            // No handler is called here: the form is expected to pick up the camera's own zoom
            // change by itself.
            Ui.pumpUntil(() => zoom.Value == 250, 10);
            Assert.Equal(250, zoom.Value);
            form.Close();
        }
    }
}
