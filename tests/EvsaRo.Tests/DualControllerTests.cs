/*
 * Checks DualController on cameras described through Ui.cameras, with each property written as
 * name=min,max,step,default and an optional auto. GetDefaultSettings turns one camera's entries
 * into a DEFAULT of ranges and canDo/canDoAuto marks. GetCurrentSettings reads live device values
 * into a PRESET. LoadPreset and LoadDefaults write back only what that DEFAULT permits, and the
 * results are read back through Ui.vpa and Ui.cam.
 */
using AForge.Video.DirectShow;
using Xunit;

namespace EvsaRo.Tests
{
    public class DualControllerTests
    {
        /// <summary>
        /// xUnit builds a new class instance for each test, so every test gets its own controller.
        /// </summary>
        DualController ctrl = new DualController();

        [Fact]
        public void defaultsMarkOnlyUsableRangesAndMakeStepZeroOne()
        {
            // Contrast 5..5 has min equal to max, Hue's default 300 lies outside 0..10, and
            // Saturation is absent, so all three are expected to be marked unusable. Brightness
            // lists step 0, which should come back as 1.
            Ui.cameras("usb-1|" + Ui.N950 + "|640x480|Brightness=0,255,0,128,auto Contrast=5,5,1,5 Hue=0,10,1,300 "
                + "WhiteBalance=2800,6500,10,4600,auto Exposure=-11,-2,1,-6");
            DEFAULT d = ctrl.GetDefaultSettings("usb-1", "Cam #2");
            Assert.Equal("Cam #2", d.camera);
            Assert.True(d.brightness.canDo);
            Assert.Equal(1, d.brightness.step);
            Assert.False(d.brightness.canDoAuto);
            Assert.False(d.contrast.canDo);
            Assert.False(d.hue.canDo);
            Assert.False(d.saturation.canDo);
            Assert.True(d.whitebal.canDoAuto);
            Assert.True(d.exposure.canDo);
            Assert.False(d.exposure.canDoAuto);
            Assert.Equal(-11, d.exposure.min);
        }

        [Fact]
        public void unknownCameraGivesEmptyDefaults()
        {
            Ui.cameras();
            // With an empty camera list usb-1 is unknown, and the call returns an empty name with
            // nothing usable rather than throwing.
            DEFAULT d = ctrl.GetDefaultSettings("usb-1", "Cam");
            Assert.Equal("", d.camera);
            Assert.False(d.brightness.canDo);
        }

        [Fact]
        public void currentSettingsReadAutoModes()
        {
            Ui.cameras("usb-1|" + Ui.N950 + "|640x480|" + Ui.ALL);
            DEFAULT d = ctrl.GetDefaultSettings("usb-1", Ui.N950);
            // Exposure starts in Auto because of its list entry. Switching it to manual at -9
            // shows that current settings come from the device, not from the defaults.
            ctrl.SetCamCtrlSetting("usb-1", CameraControlProperty.Exposure, -9, CameraControlFlags.Manual);
            PRESET p = ctrl.GetCurrentSettings("usb-1", d);
            Assert.Equal(Ui.N950, p.camera);
            Assert.True(p.whitebal.isAuto);
            Assert.False(p.exposure.isAuto);
            Assert.Equal(-9, p.exposure.curr);
            Assert.True(p.focus.isAuto);
            Assert.Equal(128, p.brightness.curr);
        }

        [Fact]
        public void loadPresetWritesOnlyWhatCanDoAllowsAndAutoOnlyWhereSupported()
        {
            Ui.cameras("usb-1|" + Ui.N950 + "|640x480|" + Ui.ALL);
            DEFAULT d = ctrl.GetDefaultSettings("usb-1", Ui.N950);
            // Only the DEFAULT is changed here; the camera still supports contrast and focus auto.
            // This shows that LoadPreset obeys the DEFAULT rather than the device.
            d.contrast.canDo = false;
            d.focus.canDoAuto = false;
            PRESET p = ctrl.GetCurrentSettings("usb-1", d);
            p.brightness.curr = 20;
            p.contrast.curr = 20;
            p.focus.curr = 100;
            p.zoom.curr = 200;
            ctrl.LoadPreset("usb-1", d, p);
            VideoProcAmpFlags flags;
            CameraControlFlags flags2;
            Assert.Equal(20, Ui.vpa("usb-1", VideoProcAmpProperty.Brightness, out flags));
            Assert.Equal(32, Ui.vpa("usb-1", VideoProcAmpProperty.Contrast, out flags));
            Ui.vpa("usb-1", VideoProcAmpProperty.WhiteBalance, out flags);
            Assert.Equal(VideoProcAmpFlags.Auto, flags);
            // The preset read focus as Auto, but with canDoAuto off it is written as Manual at
            // 100.
            Assert.Equal(100, Ui.cam("usb-1", CameraControlProperty.Focus, out flags2));
            Assert.Equal(CameraControlFlags.Manual, flags2);
            Assert.Equal(200, Ui.cam("usb-1", CameraControlProperty.Zoom, out flags2));
        }

        [Fact]
        public void loadDefaultsSkipsWhatCanDoForbids()
        {
            Ui.cameras("usb-1|" + Ui.N950 + "|640x480|" + Ui.ALL);
            DEFAULT d = ctrl.GetDefaultSettings("usb-1", Ui.N950);
            d.contrast.canDo = false;
            d.tilt.canDo = false;
            ctrl.SetVPASetting("usb-1", VideoProcAmpProperty.Contrast, 70, VideoProcAmpFlags.Manual);
            ctrl.SetVPASetting("usb-1", VideoProcAmpProperty.WhiteBalance, 3000, VideoProcAmpFlags.Manual);
            ctrl.SetCamCtrlSetting("usb-1", CameraControlProperty.Tilt, 3600, CameraControlFlags.Manual);
            ctrl.SetCamCtrlSetting("usb-1", CameraControlProperty.Exposure, -3, CameraControlFlags.Manual);
            // Both 0 and 1 are passed, and the asserts below cover both VideoProcAmp and
            // CameraControl properties.
            ctrl.LoadDefaults("usb-1", d, 0);
            ctrl.LoadDefaults("usb-1", d, 1);
            VideoProcAmpFlags flags;
            CameraControlFlags flags2;
            // Contrast and Tilt keep the values set above because their canDo is off, while
            // WhiteBalance and Exposure return to Auto.
            Assert.Equal(70, Ui.vpa("usb-1", VideoProcAmpProperty.Contrast, out flags));
            Ui.vpa("usb-1", VideoProcAmpProperty.WhiteBalance, out flags);
            Assert.Equal(VideoProcAmpFlags.Auto, flags);
            Assert.Equal(3600, Ui.cam("usb-1", CameraControlProperty.Tilt, out flags2));
            Ui.cam("usb-1", CameraControlProperty.Exposure, out flags2);
            Assert.Equal(CameraControlFlags.Auto, flags2);
        }
    }
}
