/*
 * Reads and writes DirectShow video processing and camera control properties of a capture device
 * identified by its unique ID, getting a filter object for each operation and releasing it
 * afterwards. Each getter, setter and loader follows the same sequence: an Open call stores the
 * filter in tempSourceObject and checks that it supports the needed interface, the property calls
 * go through that field, then CloseInterface releases it. GetDefaultSettings probes each
 * property's range and auto capability into a DEFAULT. GetCurrentSettings, LoadPreset and
 * LoadDefaults use that DEFAULT to skip unsupported properties and to decide when Auto may be
 * sent. Because the filter lives in one field, calls on one instance must not overlap.
 */
using AForge.Video.DirectShow;
using System.Linq;

namespace EvsaRo
{
    public class DualController
    {
        /// <summary>
        /// Holds the filter from the latest successful CreateFilter. Each Open overwrites it and
        /// CloseInterface releases whatever it holds, so it is only valid between an Open that
        /// returned true and the next Close.
        /// </summary>
        private object tempSourceObject;

        /// <summary>
        /// Only call this after a successful Open call, or in Open once the filter is created,
        /// because it releases whatever object is currently stored.
        /// </summary>
        public void CloseInterface()
        {
            // By releasing our hold on the COM object, it erases itself.
            System.Runtime.InteropServices.Marshal.ReleaseComObject(tempSourceObject);
        }

        /// <summary>
        /// Returns true only when the filter can be created and exposes IAMVideoProcAmp. On true
        /// the filter stays in tempSourceObject and the caller must call CloseInterface. If
        /// CreateFilter throws, the assignment never happens and the field keeps its previous
        /// value.
        /// </summary>
        public bool OpenVPAInterface(string uniqueID)
        {
            try
            {
                tempSourceObject = FilterInfo.CreateFilter(uniqueID);
            }
            catch
            {
                return false;
            }

            // Success depends on the interface check, which is what lets every caller cast
            // tempSourceObject without testing it again.
            if (tempSourceObject is IAMVideoProcAmp)
                return true;
            else
            {
                // Callers close only after true, so a filter without the interface is released here.
                if (tempSourceObject != null)
                    CloseInterface();
                return false;
            }
        }

        /// <summary>
        /// Same contract as OpenVPAInterface, but the check is for IAMCameraControl. On true the
        /// caller is responsible for the release.
        /// </summary>
        public bool OpenCamCtrlInterface(string uniqueID)
        {
            try
            {
                tempSourceObject = FilterInfo.CreateFilter(uniqueID);
            }
            catch
            {
                return false;
            }

            if (tempSourceObject is IAMCameraControl)
                return true;
            else
            {
                // Callers close only after true, so a filter without the interface is released here.
                if (tempSourceObject != null)
                    CloseInterface();
                return false;
            }
        }

        /// <summary>
        /// On a failed open the outputs become 0 and None, which a caller cannot tell apart from a
        /// device that reports 0 with no flags.
        /// </summary>
        public void GetVPASetting(string uniqueID, VideoProcAmpProperty prop, out int val, out VideoProcAmpFlags flags)
        {
            if (!OpenVPAInterface(uniqueID))
            {
                val = 0;
                flags = VideoProcAmpFlags.None;
                return;
            }

            ((IAMVideoProcAmp)tempSourceObject).Get(prop, out val, out flags);

            // This release pairs with the successful open above. Without it the COM reference
            // would stay held by the field after the method returns.
            CloseInterface();
            return;
        }

        /// <summary>
        /// Camera-control counterpart of GetVPASetting, with the same 0 and None result when the
        /// open fails.
        /// </summary>
        public void GetCamCtrlSetting(string uniqueID, CameraControlProperty prop, out int val, out CameraControlFlags flags)
        {
            if (!OpenCamCtrlInterface(uniqueID))
            {
                val = 0;
                flags = CameraControlFlags.None;
                return;
            }

            ((IAMCameraControl)tempSourceObject).Get(prop, out val, out flags);

            CloseInterface();
            return;
        }

        /// <summary>
        /// Does nothing if the device lacks the interface. The value and flags go to the device as
        /// given, with no range check in this method.
        /// </summary>
        public void SetVPASetting(string uniqueID, VideoProcAmpProperty prop, int inputval, VideoProcAmpFlags flags)
        {
            if (!OpenVPAInterface(uniqueID))
                return;

            ((IAMVideoProcAmp)tempSourceObject).Set(prop, inputval, flags);
            CloseInterface();
            return;
        }

        /// <summary>
        /// Like SetVPASetting but through IAMCameraControl; inputval is not compared with the
        /// device range here.
        /// </summary>
        public void SetCamCtrlSetting(string uniqueID, CameraControlProperty prop, int inputval, CameraControlFlags flags)
        {
            if (!OpenCamCtrlInterface(uniqueID))
                return;

            ((IAMCameraControl)tempSourceObject).Set(prop, inputval, flags);
            CloseInterface();
            return;
        }

        // Gets all options from camera into a preset
        public PRESET GetCurrentSettings(string uniqueID, DEFAULT d)
        {
            // Starting from an empty preset means a failed open still returns an object, though
            // without the camera name.
            PRESET p = Presets.createEmptyPreset();

            // A device without IAMVideoProcAmp yields the empty preset even if it has camera
            // controls.
            if (!OpenVPAInterface(uniqueID))
                return p;

            p.camera = d.camera;
            IAMVideoProcAmp controlVPA = (IAMVideoProcAmp)tempSourceObject;
            VideoProcAmpFlags flags = VideoProcAmpFlags.None;

            // image settings
            if (d.brightness.canDo)
            {
                // Only properties the DEFAULT marks as supported are read. Brightness, saturation,
                // sharpness, gamma and backlight are read without an auto state, matching
                // GetDefaultSettings, which marks them as never auto.
                controlVPA.Get(VideoProcAmpProperty.Brightness, out p.brightness.curr, out flags);
                flags = VideoProcAmpFlags.None;
            }
            if (d.contrast.canDo)
            {
                controlVPA.Get(VideoProcAmpProperty.Contrast, out p.contrast.curr, out flags);
                // isAuto is set only where the DEFAULT says auto is possible, and only when the
                // returned flags equal Auto exactly. This differs from the bitwise test
                // GetDefaultSettings uses for capability.
                if (d.contrast.canDoAuto)
                    p.contrast.isAuto = flags == VideoProcAmpFlags.Auto;
                flags = VideoProcAmpFlags.None;
            }
            if (d.hue.canDo)
            {
                controlVPA.Get(VideoProcAmpProperty.Hue, out p.hue.curr, out flags);
                if (d.hue.canDoAuto)
                    p.hue.isAuto = flags == VideoProcAmpFlags.Auto;
                flags = VideoProcAmpFlags.None;
            }
            if (d.saturation.canDo)
            {
                controlVPA.Get(VideoProcAmpProperty.Saturation, out p.saturation.curr, out flags);
                flags = VideoProcAmpFlags.None;
            }
            if (d.sharpness.canDo)
            {
                controlVPA.Get(VideoProcAmpProperty.Sharpness, out p.sharpness.curr, out flags);
                flags = VideoProcAmpFlags.None;
            }
            if (d.gamma.canDo)
            {
                controlVPA.Get(VideoProcAmpProperty.Gamma, out p.gamma.curr, out flags);
                flags = VideoProcAmpFlags.None;
            }
            if (d.whitebal.canDo)
            {
                controlVPA.Get(VideoProcAmpProperty.WhiteBalance, out p.whitebal.curr, out flags);
                if (d.whitebal.canDoAuto)
                    p.whitebal.isAuto = flags == VideoProcAmpFlags.Auto;
                flags = VideoProcAmpFlags.None;
            }
            if (d.backlight.canDo)
            {
                controlVPA.Get(VideoProcAmpProperty.BacklightCompensation, out p.backlight.curr, out flags);
                flags = VideoProcAmpFlags.None;
            }
            if (d.powerline.canDo)
            {
                controlVPA.Get(VideoProcAmpProperty.PowerlineFreq, out p.powerline.curr, out flags);
                if (d.powerline.canDoAuto)
                    p.powerline.isAuto = flags == VideoProcAmpFlags.Auto;
                flags = VideoProcAmpFlags.None;
            }
            if (d.gain.canDo)
            {
                controlVPA.Get(VideoProcAmpProperty.Gain, out p.gain.curr, out flags);
                if (d.gain.canDoAuto)
                    p.gain.isAuto = flags == VideoProcAmpFlags.Auto;
                flags = VideoProcAmpFlags.None;
            }

            // The image filter is released before the camera-control one is opened because both
            // share tempSourceObject. Opening first would overwrite the only handle to the image
            // filter.
            CloseInterface();

            // If this open fails, the preset comes back with its image values filled and its
            // camera values left as createEmptyPreset made them.
            if (!OpenCamCtrlInterface(uniqueID))
                return p;
            IAMCameraControl controlCamCtrl = (IAMCameraControl)tempSourceObject;
            CameraControlFlags flags2 = CameraControlFlags.None;

            // camera settings
            if (d.exposure.canDo)
            {
                controlCamCtrl.Get(CameraControlProperty.Exposure, out p.exposure.curr, out flags2);
                if (d.exposure.canDoAuto)
                    p.exposure.isAuto = flags2 == CameraControlFlags.Auto;
                flags2 = CameraControlFlags.None;
            }
            if (d.focus.canDo)
            {
                controlCamCtrl.Get(CameraControlProperty.Focus, out p.focus.curr, out flags2);
                if (d.focus.canDoAuto)
                    p.focus.isAuto = flags2 == CameraControlFlags.Auto;
                flags2 = CameraControlFlags.None;
            }
            // Zoom, pan, tilt and roll are read as values only. Exposure and focus are the only
            // camera-control properties that report an auto state.
            if (d.zoom.canDo)
            {
                controlCamCtrl.Get(CameraControlProperty.Zoom, out p.zoom.curr, out flags2);
                flags2 = CameraControlFlags.None;
            }
            if (d.pan.canDo)
            {
                controlCamCtrl.Get(CameraControlProperty.Pan, out p.pan.curr, out flags2);
                flags2 = CameraControlFlags.None;
            }
            if (d.tilt.canDo)
            {
                controlCamCtrl.Get(CameraControlProperty.Tilt, out p.tilt.curr, out flags2);
                flags2 = CameraControlFlags.None;
            }
            if (d.roll.canDo)
            {
                controlCamCtrl.Get(CameraControlProperty.Roll, out p.roll.curr, out flags2);
                flags2 = CameraControlFlags.None;
            }

            CloseInterface();

            return p;
        }

        /// <summary>
        /// Probes every property's range, step, default and auto capability, producing the DEFAULT
        /// the other methods consult. If the image interface cannot be opened, an empty default
        /// without the camera name is returned.
        /// </summary>
        public DEFAULT GetDefaultSettings(string uniqueID, string friendlyName)
        {
            DEFAULT d = Presets.createEmptyDefault();

            if (!OpenVPAInterface(uniqueID))
                return d;
            d.camera = friendlyName;
            
            IAMVideoProcAmp controlVPA = (IAMVideoProcAmp)tempSourceObject;
            VideoProcAmpFlags flags = VideoProcAmpFlags.None;
            
            // Zeroing before each GetRange means that if a call leaves the outputs unwritten, they
            // read as a 0..0 range, which fails the canDo test. Otherwise the previous property's
            // numbers would be reused.
            int valMin = 0, valMax = 0, valStep = 0, valDefault = 0;
            controlVPA.GetRange(VideoProcAmpProperty.Brightness, out valMin, out valMax, out valStep, out valDefault, out flags);
            d.brightness.dflt = valDefault;
            d.brightness.min = valMin;
            d.brightness.max = valMax;
            d.brightness.step = valStep;
            // A property counts as usable only if max is above min and the default lies inside the
            // range. For example, min 0, max 255, default 128 passes, while a 0..0 range or a
            // default of 300 fails.
            d.brightness.canDo = (valMax > valMin && valMax >= valDefault && valDefault >= valMin);
            // A device may report step 0. A usable property then gets step 1, so the stored step
            // is never 0 for it: a range of 0..255 with step 0 becomes step 1. Unusable properties
            // keep step 0.
            if (valStep == 0 && d.brightness.canDo)
                d.brightness.step = 1;
            // Auto is forced off for brightness, and likewise below for saturation, sharpness,
            // gamma, backlight, zoom, pan, tilt and roll, whatever flags the device reports.
            d.brightness.canDoAuto = false;

            valMin = 0; valMax = 0; valStep = 0; valDefault = 0;
            flags = VideoProcAmpFlags.None;
            controlVPA.GetRange(VideoProcAmpProperty.Contrast, out valMin, out valMax, out valStep, out valDefault, out flags);
            d.contrast.dflt = valDefault;
            d.contrast.min = valMin;
            d.contrast.max = valMax;
            d.contrast.step = valStep;
            d.contrast.canDo = (valMax > valMin && valMax >= valDefault && valDefault >= valMin);
            if (valStep == 0 && d.contrast.canDo)
                d.contrast.step = 1;
            // The remaining properties take auto capability from the Auto bit in the capability
            // flags GetRange returns. These are contrast, hue, white balance, powerline and gain
            // on the image side, and exposure and focus on the camera side.
            d.contrast.canDoAuto = ((flags & VideoProcAmpFlags.Auto) == VideoProcAmpFlags.Auto);

            valMin = 0; valMax = 0; valStep = 0; valDefault = 0;
            flags = VideoProcAmpFlags.None;
            controlVPA.GetRange(VideoProcAmpProperty.Hue, out valMin, out valMax, out valStep, out valDefault, out flags);
            d.hue.dflt = valDefault;
            d.hue.min = valMin;
            d.hue.max = valMax;
            d.hue.step = valStep;
            d.hue.canDo = (valMax > valMin && valMax >= valDefault && valDefault >= valMin);
            if (valStep == 0 && d.hue.canDo)
                d.hue.step = 1;
            d.hue.canDoAuto = ((flags & VideoProcAmpFlags.Auto) == VideoProcAmpFlags.Auto);

            valMin = 0; valMax = 0; valStep = 0; valDefault = 0;
            flags = VideoProcAmpFlags.None;
            controlVPA.GetRange(VideoProcAmpProperty.Saturation, out valMin, out valMax, out valStep, out valDefault, out flags);
            d.saturation.dflt = valDefault;
            d.saturation.min = valMin;
            d.saturation.max = valMax;
            d.saturation.step = valStep;
            d.saturation.canDo = (valMax > valMin && valMax >= valDefault && valDefault >= valMin);
            if (valStep == 0 && d.saturation.canDo)
                d.saturation.step = 1;
            d.saturation.canDoAuto = false;

            valMin = 0; valMax = 0; valStep = 0; valDefault = 0;
            flags = VideoProcAmpFlags.None;
            controlVPA.GetRange(VideoProcAmpProperty.Sharpness, out valMin, out valMax, out valStep, out valDefault, out flags);
            d.sharpness.dflt = valDefault;
            d.sharpness.min = valMin;
            d.sharpness.max = valMax;
            d.sharpness.step = valStep;
            d.sharpness.canDo = (valMax > valMin && valMax >= valDefault && valDefault >= valMin);
            if (valStep == 0 && d.sharpness.canDo)
                d.sharpness.step = 1;
            d.sharpness.canDoAuto = false;

            valMin = 0; valMax = 0; valStep = 0; valDefault = 0;
            flags = VideoProcAmpFlags.None;
            controlVPA.GetRange(VideoProcAmpProperty.Gamma, out valMin, out valMax, out valStep, out valDefault, out flags);
            d.gamma.dflt = valDefault;
            d.gamma.min = valMin;
            d.gamma.max = valMax;
            d.gamma.step = valStep;
            d.gamma.canDo = (valMax > valMin && valMax >= valDefault && valDefault >= valMin);
            if (valStep == 0 && d.gamma.canDo)
                d.gamma.step = 1;
            d.gamma.canDoAuto = false;

            valMin = 0; valMax = 0; valStep = 0; valDefault = 0;
            flags = VideoProcAmpFlags.None;
            controlVPA.GetRange(VideoProcAmpProperty.WhiteBalance, out valMin, out valMax, out valStep, out valDefault, out flags);
            d.whitebal.dflt = valDefault;
            d.whitebal.min = valMin;
            d.whitebal.max = valMax;
            d.whitebal.step = valStep;
            d.whitebal.canDo = (valMax > valMin && valMax >= valDefault && valDefault >= valMin);
            if (valStep == 0 && d.whitebal.canDo)
                d.whitebal.step = 1;
            d.whitebal.canDoAuto = ((flags & VideoProcAmpFlags.Auto) == VideoProcAmpFlags.Auto);

            valMin = 0; valMax = 0; valStep = 0; valDefault = 0;
            flags = VideoProcAmpFlags.None;
            controlVPA.GetRange(VideoProcAmpProperty.BacklightCompensation, out valMin, out valMax, out valStep, out valDefault, out flags);
            d.backlight.dflt = valDefault;
            d.backlight.min = valMin;
            d.backlight.max = valMax;
            d.backlight.step = valStep;
            d.backlight.canDo = (valMax > valMin && valMax >= valDefault && valDefault >= valMin);
            if (valStep == 0 && d.backlight.canDo)
                d.backlight.step = 1;
            d.backlight.canDoAuto = false;

            valMin = 0; valMax = 0; valStep = 0; valDefault = 0;
            flags = VideoProcAmpFlags.None;
            controlVPA.GetRange(VideoProcAmpProperty.PowerlineFreq, out valMin, out valMax, out valStep, out valDefault, out flags);
            d.powerline.dflt = valDefault;
            d.powerline.min = valMin;
            d.powerline.max = valMax;
            d.powerline.step = valStep;
            d.powerline.canDo = (valMax > valMin && valMax >= valDefault && valDefault >= valMin);
            if (valStep == 0 && d.powerline.canDo)
                d.powerline.step = 1;
            d.powerline.canDoAuto = ((flags & VideoProcAmpFlags.Auto) == VideoProcAmpFlags.Auto);

            valMin = 0; valMax = 0; valStep = 0; valDefault = 0;
            flags = VideoProcAmpFlags.None;
            controlVPA.GetRange(VideoProcAmpProperty.Gain, out valMin, out valMax, out valStep, out valDefault, out flags);
            d.gain.dflt = valDefault;
            d.gain.min = valMin;
            d.gain.max = valMax;
            d.gain.step = valStep;
            d.gain.canDo = (valMax > valMin && valMax >= valDefault && valDefault >= valMin);
            if (valStep == 0 && d.gain.canDo)
                d.gain.step = 1;
            d.gain.canDoAuto = ((flags & VideoProcAmpFlags.Auto) == VideoProcAmpFlags.Auto);

            // This reset serves the Exposure GetRange below, which has no zeroing of its own.
            valMin = 0; valMax = 0; valStep = 0; valDefault = 0;
            flags = VideoProcAmpFlags.None;

            // Closed before the camera-control open because both use tempSourceObject.
            CloseInterface();

            // On failure the image entries are already filled, while the camera-control entries
            // stay as createEmptyDefault made them.
            if (!OpenCamCtrlInterface(uniqueID))
                return d;
            IAMCameraControl controlCamCtrl = (IAMCameraControl)tempSourceObject;
            CameraControlFlags flags2 = CameraControlFlags.None;

            controlCamCtrl.GetRange(CameraControlProperty.Exposure, out valMin, out valMax, out valStep, out valDefault, out flags2);
            d.exposure.dflt = valDefault;
            d.exposure.min = valMin;
            d.exposure.max = valMax;
            d.exposure.step = valStep;
            d.exposure.canDo = (valMax > valMin && valMax >= valDefault && valDefault >= valMin);
            if (valStep == 0 && d.exposure.canDo)
                d.exposure.step = 1;
            d.exposure.canDoAuto = ((flags2 & CameraControlFlags.Auto) == CameraControlFlags.Auto);

            valMin = 0; valMax = 0; valStep = 0; valDefault = 0;
            flags2 = CameraControlFlags.None;
            controlCamCtrl.GetRange(CameraControlProperty.Focus, out valMin, out valMax, out valStep, out valDefault, out flags2);
            d.focus.dflt = valDefault;
            d.focus.min = valMin;
            d.focus.max = valMax;
            d.focus.step = valStep;
            d.focus.canDo = (valMax > valMin && valMax >= valDefault && valDefault >= valMin);
            if (valStep == 0 && d.focus.canDo)
                d.focus.step = 1;
            d.focus.canDoAuto = ((flags2 & CameraControlFlags.Auto) == CameraControlFlags.Auto);

            valMin = 0; valMax = 0; valStep = 0; valDefault = 0;
            flags2 = CameraControlFlags.None;
            controlCamCtrl.GetRange(CameraControlProperty.Zoom, out valMin, out valMax, out valStep, out valDefault, out flags2);
            d.zoom.dflt = valDefault;
            d.zoom.min = valMin;
            d.zoom.max = valMax;
            d.zoom.step = valStep;
            d.zoom.canDo = (valMax > valMin && valMax >= valDefault && valDefault >= valMin);
            if (valStep == 0 && d.zoom.canDo)
                d.zoom.step = 1;
            d.zoom.canDoAuto = false;

            valMin = 0; valMax = 0; valStep = 0; valDefault = 0;
            flags2 = CameraControlFlags.None;
            controlCamCtrl.GetRange(CameraControlProperty.Pan, out valMin, out valMax, out valStep, out valDefault, out flags2);
            d.pan.dflt = valDefault;
            d.pan.min = valMin;
            d.pan.max = valMax;
            d.pan.step = valStep;
            d.pan.canDo = (valMax > valMin && valMax >= valDefault && valDefault >= valMin);
            if (valStep == 0 && d.pan.canDo)
                d.pan.step = 1;
            d.pan.canDoAuto = false;

            valMin = 0; valMax = 0; valStep = 0; valDefault = 0;
            flags2 = CameraControlFlags.None;
            controlCamCtrl.GetRange(CameraControlProperty.Tilt, out valMin, out valMax, out valStep, out valDefault, out flags2);
            d.tilt.dflt = valDefault;
            d.tilt.min = valMin;
            d.tilt.max = valMax;
            d.tilt.step = valStep;
            d.tilt.canDo = (valMax > valMin && valMax >= valDefault && valDefault >= valMin);
            if (valStep == 0 && d.tilt.canDo)
                d.tilt.step = 1;
            d.tilt.canDoAuto = false;

            valMin = 0; valMax = 0; valStep = 0; valDefault = 0;
            flags2 = CameraControlFlags.None;
            controlCamCtrl.GetRange(CameraControlProperty.Roll, out valMin, out valMax, out valStep, out valDefault, out flags2);
            d.roll.dflt = valDefault;
            d.roll.min = valMin;
            d.roll.max = valMax;
            d.roll.step = valStep;
            d.roll.canDo = (valMax > valMin && valMax >= valDefault && valDefault >= valMin);
            if (valStep == 0 && d.roll.canDo)
                d.roll.step = 1;
            d.roll.canDoAuto = false;

            valMin = 0; valMax = 0; valStep = 0; valDefault = 0;
            flags2 = CameraControlFlags.None;

            CloseInterface();

            return d;
        }

        /// <summary>
        /// Writes a preset's values to the device, skipping properties the DEFAULT marks
        /// unsupported. If the image open fails, nothing is written. If only the camera-control
        /// open fails, the image values are already applied.
        /// </summary>
        public void LoadPreset(string uniqueID, DEFAULT d, PRESET p)
        {
            if (!OpenVPAInterface(uniqueID))
                return;

            IAMVideoProcAmp controlVPA = (IAMVideoProcAmp)tempSourceObject;
            VideoProcAmpFlags flags = VideoProcAmpFlags.None;

            if (d.brightness.canDo)
            {
                // Here && binds tighter than ?:, so this reads as (canDoAuto && isAuto) ? Auto :
                // Manual. When d comes from GetDefaultSettings, brightness always goes Manual with
                // its curr value, because canDoAuto is false for it.
                flags = d.brightness.canDoAuto && p.brightness.isAuto ? VideoProcAmpFlags.Auto : VideoProcAmpFlags.Manual;
                controlVPA.Set(VideoProcAmpProperty.Brightness, p.brightness.curr, flags);
            }
            if (d.contrast.canDo)
            {
                flags = d.contrast.canDoAuto && p.contrast.isAuto ? VideoProcAmpFlags.Auto : VideoProcAmpFlags.Manual;
                controlVPA.Set(VideoProcAmpProperty.Contrast, p.contrast.curr, flags);
            }
            if (d.hue.canDo)
            {
                flags = d.hue.canDoAuto && p.hue.isAuto ? VideoProcAmpFlags.Auto : VideoProcAmpFlags.Manual;
                controlVPA.Set(VideoProcAmpProperty.Hue, p.hue.curr, flags);
            }
            if (d.saturation.canDo)
            {
                flags = d.saturation.canDoAuto && p.saturation.isAuto ? VideoProcAmpFlags.Auto : VideoProcAmpFlags.Manual;
                controlVPA.Set(VideoProcAmpProperty.Saturation, p.saturation.curr, flags);
            }
            if (d.sharpness.canDo)
            {
                flags = d.sharpness.canDoAuto && p.sharpness.isAuto ? VideoProcAmpFlags.Auto : VideoProcAmpFlags.Manual;
                controlVPA.Set(VideoProcAmpProperty.Sharpness, p.sharpness.curr, flags);
            }
            if (d.gamma.canDo)
            {
                flags = d.gamma.canDoAuto && p.gamma.isAuto ? VideoProcAmpFlags.Auto : VideoProcAmpFlags.Manual;
                controlVPA.Set(VideoProcAmpProperty.Gamma, p.gamma.curr, flags);
            }
            if (d.whitebal.canDo)
            {
                flags = d.whitebal.canDoAuto && p.whitebal.isAuto ? VideoProcAmpFlags.Auto : VideoProcAmpFlags.Manual;
                controlVPA.Set(VideoProcAmpProperty.WhiteBalance, p.whitebal.curr, flags);
            }
            if (d.backlight.canDo)
            {
                flags = d.backlight.canDoAuto && p.backlight.isAuto ? VideoProcAmpFlags.Auto : VideoProcAmpFlags.Manual;
                controlVPA.Set(VideoProcAmpProperty.BacklightCompensation, p.backlight.curr, flags);
            }
            if (d.powerline.canDo)
            {
                flags = d.powerline.canDoAuto && p.powerline.isAuto ? VideoProcAmpFlags.Auto : VideoProcAmpFlags.Manual;
                controlVPA.Set(VideoProcAmpProperty.PowerlineFreq, p.powerline.curr, flags);
            }
            if (d.gain.canDo)
            {
                flags = d.gain.canDoAuto && p.gain.isAuto ? VideoProcAmpFlags.Auto : VideoProcAmpFlags.Manual;
                controlVPA.Set(VideoProcAmpProperty.Gain, p.gain.curr, flags);
            }

            // Released before opening IAMCameraControl, since the next open overwrites
            // tempSourceObject.
            CloseInterface();

            if (!OpenCamCtrlInterface(uniqueID))
                return;
            IAMCameraControl controlCamCtrl = (IAMCameraControl)tempSourceObject;
            CameraControlFlags flags2;

            if (d.exposure.canDo)
            {
                // Only exposure and focus can be restored to Auto here. Zoom, pan, tilt and roll
                // always go Manual when d comes from GetDefaultSettings.
                flags2 = d.exposure.canDoAuto && p.exposure.isAuto ? CameraControlFlags.Auto : CameraControlFlags.Manual;
                controlCamCtrl.Set(CameraControlProperty.Exposure, p.exposure.curr, flags2);
            }
            if (d.focus.canDo)
            {
                flags2 = d.focus.canDoAuto && p.focus.isAuto ? CameraControlFlags.Auto : CameraControlFlags.Manual;
                controlCamCtrl.Set(CameraControlProperty.Focus, p.focus.curr, flags2);
            }
            if (d.zoom.canDo)
            {
                flags2 = d.zoom.canDoAuto && p.zoom.isAuto ? CameraControlFlags.Auto : CameraControlFlags.Manual;
                controlCamCtrl.Set(CameraControlProperty.Zoom, p.zoom.curr, flags2);
            }
            if (d.pan.canDo)
            {
                flags2 = d.pan.canDoAuto && p.pan.isAuto ? CameraControlFlags.Auto : CameraControlFlags.Manual;
                controlCamCtrl.Set(CameraControlProperty.Pan, p.pan.curr, flags2);
            }
            if (d.tilt.canDo)
            {
                flags2 = d.tilt.canDoAuto && p.tilt.isAuto ? CameraControlFlags.Auto : CameraControlFlags.Manual;
                controlCamCtrl.Set(CameraControlProperty.Tilt, p.tilt.curr, flags2);
            }
            if (d.roll.canDo)
            {
                flags2 = d.roll.canDoAuto && p.roll.isAuto ? CameraControlFlags.Auto : CameraControlFlags.Manual;
                controlCamCtrl.Set(CameraControlProperty.Roll, p.roll.curr, flags2);
            }

            // The second filter is released only on the path where both opens succeeded.
            CloseInterface();
            return;

        }

        /// <summary>
        /// Restores device defaults for one group. Unit 0 covers the image properties except gain,
        /// and unit 1 covers the camera-control properties plus gain. Any other unit value does
        /// nothing. The dflt values in d are sent as they are.
        /// </summary>
        public void LoadDefaults(string uniqueID, DEFAULT d, int unit)
        {

            switch (unit)
            {
                case 0:
                    if (!OpenVPAInterface(uniqueID))
                        return;

                    IAMVideoProcAmp controlVPA = (IAMVideoProcAmp)tempSourceObject;
                    // Manual is the baseline. White balance and powerline switch to Auto when
                    // supported, and each resets flags to Manual right after so the properties
                    // that follow are not sent as Auto.
                    VideoProcAmpFlags flags = VideoProcAmpFlags.Manual;

                    // image settings
                    if (d.brightness.canDo)
                    {
                        controlVPA.Set(VideoProcAmpProperty.Brightness, d.brightness.dflt, flags);
                    }
                    // Contrast and hue are written Manual here even when they are auto-capable,
                    // unlike in LoadPreset.
                    if (d.contrast.canDo)
                    {
                        controlVPA.Set(VideoProcAmpProperty.Contrast, d.contrast.dflt, flags);
                    }
                    if (d.hue.canDo)
                    {
                        controlVPA.Set(VideoProcAmpProperty.Hue, d.hue.dflt, flags);
                    }
                    if (d.saturation.canDo)
                    {
                        controlVPA.Set(VideoProcAmpProperty.Saturation, d.saturation.dflt, flags);
                    }
                    if (d.sharpness.canDo)
                    {
                        controlVPA.Set(VideoProcAmpProperty.Sharpness, d.sharpness.dflt, flags);
                    }
                    if (d.gamma.canDo)
                    {
                        controlVPA.Set(VideoProcAmpProperty.Gamma, d.gamma.dflt, flags);
                    }
                    if (d.whitebal.canDo)
                    {
                        flags = d.whitebal.canDoAuto ? VideoProcAmpFlags.Auto : VideoProcAmpFlags.Manual;
                        controlVPA.Set(VideoProcAmpProperty.WhiteBalance, d.whitebal.dflt, flags);
                        flags = VideoProcAmpFlags.Manual;
                    }
                    if (d.backlight.canDo)
                    {
                        controlVPA.Set(VideoProcAmpProperty.BacklightCompensation, d.backlight.dflt, flags);
                    }
                    if (d.powerline.canDo)
                    {
                        flags = d.powerline.canDoAuto ? VideoProcAmpFlags.Auto : VideoProcAmpFlags.Manual;
                        controlVPA.Set(VideoProcAmpProperty.PowerlineFreq, d.powerline.dflt, flags);
                        flags = VideoProcAmpFlags.Manual;
                    }

                    // Unit 0 ends after this release without touching camera-control properties or
                    // gain.
                    CloseInterface();
                    break;
                case 1:

                    if (!OpenCamCtrlInterface(uniqueID))
                        return;
                    IAMCameraControl controlCamCtrl = (IAMCameraControl)tempSourceObject;
                    // Exposure and focus choose Auto or Manual from their own capability before
                    // each Set.
                    CameraControlFlags flags2 = CameraControlFlags.Manual;

                    // camera settings
                    if (d.exposure.canDo)
                    {
                        flags2 = d.exposure.canDoAuto ? CameraControlFlags.Auto : CameraControlFlags.Manual;
                        controlCamCtrl.Set(CameraControlProperty.Exposure, d.exposure.dflt, flags2);
                    }
                    if (d.focus.canDo)
                    {
                        flags2 = d.focus.canDoAuto ? CameraControlFlags.Auto : CameraControlFlags.Manual;
                        controlCamCtrl.Set(CameraControlProperty.Focus, d.focus.dflt, flags2);
                    }
                    // This reset is needed because focus may have left flags2 at Auto. Without it,
                    // zoom, pan, tilt and roll could be sent as Auto.
                    flags2 = CameraControlFlags.Manual;
                    if (d.zoom.canDo)
                    {
                        controlCamCtrl.Set(CameraControlProperty.Zoom, d.zoom.dflt, flags2);
                    }
                    if (d.pan.canDo)
                    {
                        controlCamCtrl.Set(CameraControlProperty.Pan, d.pan.dflt, flags2);
                    }
                    if (d.tilt.canDo)
                    {
                        controlCamCtrl.Set(CameraControlProperty.Tilt, d.tilt.dflt, flags2);
                    }
                    if (d.roll.canDo)
                    {
                        controlCamCtrl.Set(CameraControlProperty.Roll, d.roll.dflt, flags2);
                    }

                    CloseInterface();

                    // Gain belongs to IAMVideoProcAmp, so after the camera-control filter is
                    // released a second image filter is opened just for it. Gain is always set
                    // Manual with its default value.
                    if (!OpenVPAInterface(uniqueID))
                        return;
                    // The distinct names controlVPA2 and flags3 are required because all switch
                    // sections share one scope in C#. Reusing controlVPA or flags from unit 0
                    // would be a duplicate declaration.
                    IAMVideoProcAmp controlVPA2 = (IAMVideoProcAmp)tempSourceObject;
                    VideoProcAmpFlags flags3 = VideoProcAmpFlags.Manual;

                    if (d.gain.canDo)
                    {
                        controlVPA2.Set(VideoProcAmpProperty.Gain, d.gain.dflt, flags3);
                    }

                    CloseInterface();
                    break;

            }
        }
        
    }

    
}
