/*
 * Enumerates DirectShow video input devices through AForge and keeps the ones the accept list
 * admits in a map keyed by their improved name, the same text shown in cboCamera. Choosing a name
 * makes it the active device. updateUI then reads that device's stored defaults and its current
 * settings and configures every slider, text box and auto check box. Slider moves, Enter in a text
 * box and check box clicks send values to the active device through ctrl as video proc amp or
 * camera control properties, rounded down to the device's step. Two WMI watchers rescan on plug
 * and unplug and move map and combo changes onto the UI thread, and named presets capture and
 * restore settings for one camera model.
 */
using System;
using System.Drawing;
using System.Management;
using System.Windows.Forms;
using AForge.Video.DirectShow;
using System.Collections.Generic;
using AForge.Video;
using System.Threading;
using System.Diagnostics;

namespace EvsaRo
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Per-device record stored in devices. It holds the AForge capture object used for
        /// preview, the moniker used as the id in every ctrl call, and the defaults read once when
        /// the device was added. It is a struct, so devices[key] returns a copy; this only works
        /// because every member is set before the Add and never changed afterwards.
        /// </summary>
        struct DEV
        {
            public VideoCaptureDevice vcd { get; set; }
            /// <summary>
            /// The DirectShow moniker string rather than the display name; each SetVPASetting,
            /// SetCamCtrlSetting, GetCurrentSettings and LoadPreset call passes this value.
            /// </summary>
            public string uniqueID { get; set; }
            /// <summary>
            /// Filled by ctrl.GetDefaultSettings. updateUI and each handler take canDo, canDoAuto,
            /// min, max and step from here, and preset loading compares its camera field.
            /// </summary>
            public DEFAULT defaults { get; set; }
        }
        /// <summary>
        /// Keyed by the improved name, which is also the combo box text, so the selected item's
        /// text is used directly as the lookup key. Entries are added and removed on the UI thread.
        /// </summary>
        private Dictionary<string, DEV> devices = new Dictionary<string, DEV>();
        /// <summary>
        /// Key of the selected camera, or "" when none is selected; ready() treats "" and any key
        /// no longer in devices as no camera.
        /// </summary>
        string activeDev = "";
        
        /// <summary>
        /// Decides which capture devices are accepted, supplies their display names and reports
        /// whether polling of physical zoom is wanted.
        /// </summary>
        AcceptList acceptList = new AcceptList();
        /// <summary>
        /// Named store of captured settings, mirrored by the items of cboPreset.
        /// </summary>
        Presets presets = new Presets();
        /// <summary>
        /// Reads defaults and current values from a device by moniker and writes single properties,
        /// presets or default sets back to it.
        /// </summary>
        DualController ctrl = new DualController();

        /// <summary>
        /// Single preview window shared by all devices; each device's NewFrame is wired to it at
        /// discovery, so whichever device is started feeds this window.
        /// </summary>
        Form2 preview = new Form2();
        /// <summary>
        /// Help window created once and reused each time the Help menu item or F1 opens it.
        /// </summary>
        Form3 helpDoc = new Form3();

        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Startup order matters: devices are enumerated first on the UI thread, then the arrival
        /// and removal watchers start, then presets are listed, and finally the zoom poll timer
        /// starts if it is wanted.
        /// </summary>
        void Form1_Load(Object sender, EventArgs e)
        {
            // Devices present at launch go through the synchronous path, which touches the combo
            // box directly instead of through Invoke.
            initDevices();
            arrivalWatcher = new ManagementEventWatcher();
            // EventType 2 of Win32_DeviceChangeEvent is a device arrival. The query matches any
            // device class, not only cameras, so the handler rescans video inputs itself.
            WqlEventQuery arrivalQuery = new WqlEventQuery("SELECT * FROM Win32_DeviceChangeEvent WHERE EventType = 2");
            arrivalWatcher.EventArrived += new EventArrivedEventHandler(Watcher_EventArrived);
            arrivalWatcher.Query = arrivalQuery;
            // ManagementEventWatcher raises EventArrived on a background thread. That is why
            // processArrival and processRemoval route all map and combo box changes through
            // Invoke.
            arrivalWatcher.Start();

            removalWatcher = new ManagementEventWatcher();
            // EventType 3 of Win32_DeviceChangeEvent is a device removal.
            WqlEventQuery removalQuery = new WqlEventQuery("SELECT * FROM Win32_DeviceChangeEvent WHERE EventType = 3");
            removalWatcher.EventArrived += new EventArrivedEventHandler(Watcher_EventRemoved);
            removalWatcher.Query = removalQuery;
            removalWatcher.Start();
            // Fills cboPreset from the stored presets so loading works before anything is saved in
            // this session.
            presets.initComboBox(cboPreset);

            // Zoom polling is set up only when acceptList reports a physical zoom; otherwise no
            // timer exists.
            if(acceptList.physicalZoomPresent())
            {
                // A Windows Forms timer ticks on the UI thread, so PollSettings can set zoomSlider
                // without Invoke.
                System.Windows.Forms.Timer PollUITimer = new System.Windows.Forms.Timer();
                PollUITimer.Tick += new EventHandler(PollSettings);
                // SLEEPSEC is 3, so the zoom is read every 3000 ms.
                PollUITimer.Interval = SLEEPSEC * 1000;
                PollUITimer.Start();
            }
        }
        /// <summary>
        /// Runs after FormClosing has stopped any running capture.
        /// </summary>
        void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            // InitializeComponent binds Location to the openLoc setting with OnPropertyChanged and
            // starts the form there. Saving here therefore persists where the window was last
            // placed, for the next launch.
            Properties.Settings.Default.Save();
            // No device event reaches the closed form.
            arrivalWatcher.Stop();
            removalWatcher.Stop();
        }
        /// <summary>
        /// Keeps zoomSlider in step with zoom changes made on the camera itself by reading the
        /// device's zoom on each timer tick.
        /// </summary>
        private void PollSettings(object sender, EventArgs e)
        {
            int value;
            CameraControlFlags flags;
            // Without a selected camera, the devices lookup below would throw, so the tick does
            // nothing.
            if(ready())
            {
                // The camera model string from the defaults is matched by substring, and only two
                // model names are polled.
                string currDev = devices[activeDev].defaults.camera;
                if(currDev.Contains("N940") || currDev.Contains("N950"))
                {
                    // Reads the live zoom value; the flags output is not used here.
                    ctrl.GetCamCtrlSetting(devices[activeDev].uniqueID, CameraControlProperty.Zoom, out value, out flags);
                    // When the value differs from the slider's, ValueChanged runs
                    // zoomSlider_ValueChanged, which writes the step-rounded value back to the
                    // camera and updates zoomText. The empty catch drops the exception a TrackBar
                    // throws for a value outside its Minimum..Maximum.
                    try { zoomSlider.Value = value; }catch { }
                }
            }
        }
        /// <summary>
        /// Every handler that indexes devices[activeDev] checks this first, because the Dictionary
        /// indexer throws for a missing key. This includes the "" left after a removal.
        /// </summary>
        private bool ready()
        {// indicates that a EvsaRo device was found
            return devices.ContainsKey(activeDev);
        }
        /// <summary>
        /// Builds the initial device map at load and selects the first accepted camera, which in
        /// turn populates all controls.
        /// </summary>
        private void initDevices()
        {
            FilterInfoCollection allDevices = new FilterInfoCollection(FilterCategory.VideoInputDevice);
            int cnt = 0;
            foreach (FilterInfo device in allDevices)
            {// for each detected video capture device
                string moniker = device.MonikerString;
                string name = device.Name;

                // Devices the accept list rejects are ignored entirely and never appear in the
                // combo box.
                if(acceptList.isEvsaro(moniker, name))
                {
                    // This name becomes both the dictionary key and the combo text, so the two
                    // always refer to the same device.
                    string improvedName = acceptList.getImprovedName(moniker, name);
                    DEV d = new DEV();
                    d.uniqueID = moniker;
                    d.vcd = new VideoCaptureDevice(moniker);
                    // The startup resolution is chosen by preview.findResolution for 640 by 480
                    // from the device's listed capabilities.
                    d.vcd.VideoResolution = preview.findResolution(d.vcd.VideoCapabilities, 640, 480);
                    // The frame handler is attached once here; preview later only starts and stops
                    // vcd.
                    d.vcd.NewFrame += new NewFrameEventHandler(preview.VideoCaptureDevice_NewFrame);
                    // Defaults are read once per device and not refreshed while it stays in the
                    // map.
                    d.defaults = ctrl.GetDefaultSettings(moniker, improvedName);
                    devices.Add(improvedName, d);
                    cboCamera.Items.Add(improvedName);
                    cnt++;
                }
            }
            // cnt counts accepted devices only, so with none the selection stays empty, activeDev
            // stays "" and ready() is false.
            if(cnt > 0) // if at least one device present
            {// then select first one onstart
                // Setting SelectedIndex raises SelectedIndexChanged, which sets activeDev and
                // calls updateUI.
                cboCamera.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// Time of day in seconds at the previous call to getElapsedSeconds. It is static and
        /// shared by the arrival and removal handlers. It starts at 0, so the first event's delta
        /// equals the seconds since midnight; at 00:00:03 that is 3, and the event is filtered.
        /// </summary>
        private static int lasttime = 0;
        /// <summary>
        /// SLEEPSEC sets both the settle delay after a device event and the zoom poll interval.
        /// INVALID is the sentinel that validateTextbox returns for text that does not parse.
        /// </summary>
        const int SLEEPSEC = 3, INVALID = -999999;
        /// <summary>
        /// Returns seconds since the last call and records the current time on every call, so
        /// filtered events also move the reference point. Across midnight the negative delta is
        /// corrected: last 86398 (23:59:58), now 1 (00:00:01), 1-86398 = -86397, plus 86400 gives
        /// 3.
        /// </summary>
        private int getElapsedSeconds()
        {
            DateTime thistime = DateTime.Now;
            int secs = thistime.Hour * 3600 + thistime.Minute * 60 + thistime.Second;
            int delta = secs - lasttime;
            if (delta < 0) // midnight has passed since the previous call
                delta += 24 * 3600;
            lasttime = secs;
            return delta;
        }
        /// <summary>
        /// Created in Form1_Load and stopped in Form1_FormClosed.
        /// </summary>
        private ManagementEventWatcher arrivalWatcher,removalWatcher;
        // this event is generated twice for each arrival
        void Watcher_EventArrived(object sender, EventArrivedEventArgs e)
        {
            // Only an event more than 5 s after the previous arrival or removal event is
            // processed, so the twin event is dropped. Because the timestamp is shared, a removal
            // within 5 s of an arrival is also dropped.
            if(getElapsedSeconds() > 5)
            {
                // Still on the watcher's background thread, so the sleep and the rescan do not
                // block the form.
                processArrival(sender, e);
            }
        }
        void Watcher_EventRemoved(object sender, EventArrivedEventArgs e)
        {
            // Same 5 s filter and same shared timestamp as arrivals.
            if(getElapsedSeconds() > 5)
            {
                processRemoval(sender, e);
            }
        }

        /// <summary>
        /// Rescans all video inputs after a settle delay and adds every accepted device not yet in
        /// the map. When exactly one accepted device is then present, it is selected.
        /// </summary>
        public void processArrival(Object sender, EventArgs e)
        {
            // The sleep runs on the watcher thread and delays only this handler.
            Thread.Sleep(SLEEPSEC*1000); // allow devices to initialize
            FilterInfoCollection allDevices = new FilterInfoCollection(FilterCategory.VideoInputDevice);
            int cnt = 0;
            foreach (FilterInfo device in allDevices)
            {// for each detected video capture device
                string moniker = device.MonikerString;
                string name = device.Name;
                if(acceptList.isEvsaro(moniker, name))
                {
                    // Counts every accepted device present, known or new, for the selection rule
                    // below.
                    cnt++;
                    string improvedName = acceptList.getImprovedName(moniker, name);
                    // A name already in the map is left untouched, so its existing DEV, capture
                    // object and defaults are kept.
                    if (!devices.ContainsKey(improvedName))
                    {// if we don't know about it
                        DEV d = new DEV();
                        d.uniqueID = moniker;
                        d.vcd = new VideoCaptureDevice(moniker);
                        // The resolution is chosen from the current preview box size here, rather
                        // than the 640 by 480 used at startup.
                        Size sz = preview.previewBox.Size;
                        d.vcd.VideoResolution = preview.findResolution(d.vcd.VideoCapabilities, sz.Width, sz.Height);
                        d.vcd.NewFrame += new NewFrameEventHandler(preview.VideoCaptureDevice_NewFrame);
                        d.defaults = ctrl.GetDefaultSettings(moniker, improvedName);
                        if(cboCamera.InvokeRequired) // and indicate it in the Combobox
                        {
                            // Invoke blocks this thread until the UI thread has run the delegate,
                            // so the next ContainsKey check in this loop already sees the new
                            // entry.
                            cboCamera.Invoke(new MethodInvoker(delegate ()
                            {
                                devices.Add(improvedName, d);//  add it to the list on the UI thread, which reads it
                                cboCamera.Items.Add(improvedName);
                            }));
                        }
                    }
                }
            }
            // With a single accepted device present, it is selected. After a removal cleared the
            // selection, this makes it active again and reruns updateUI through
            // SelectedIndexChanged.
            if(cnt == 1)
            {
                if(cboCamera.InvokeRequired)
                {
                    cboCamera.Invoke(new MethodInvoker(delegate () 
                    {
                        cboCamera.SelectedIndex = 0;
                    }));
                }
            }
        }
        /// <summary>
        /// Finds combo entries whose device is no longer present. If the selected one is among
        /// them, it clears the selection before removing those entries from the combo and the map.
        /// </summary>
        private void processRemoval(Object sender, EventArgs e)
        {
            // Waits so the unplugged device has left the DirectShow enumeration before the rescan.
            Thread.Sleep(SLEEPSEC * 1000); // wait a few sec for physical device to disappear
            List<string> foundNames = new List<string>();
            // iterate thru any EvsaRo devices present
            FilterInfoCollection allPresentDevices = new FilterInfoCollection(FilterCategory.VideoInputDevice);
            foreach (FilterInfo device in allPresentDevices)
            {// for each detected video capture device
                string moniker = device.MonikerString;
                string name = device.Name;
                if(acceptList.isEvsaro(moniker, name)) // and is one of ours
                {
                    string improvedName = acceptList.getImprovedName(moniker, name);
                    // foundNames uses the same improved names as the map keys and combo items, so
                    // plain string comparison finds matches.
                    foundNames.Add(improvedName);// save it's name in list
                }
            }
            // now iterate thru any known evsaro devices
            List<string> missing = new List<string>();
            // The combo items are the set of known devices; any that are not found now are treated
            // as removed.
            foreach (string name in cboCamera.Items)
            {
                if (false == foundNames.Contains(name))
                {
                    missing.Add(name);
                }
            }
            if(cboCamera.InvokeRequired)
            {
                // This step must run before the map entries are removed, because it still needs
                // devices[activeDev] to stop the capture.
                cboCamera.Invoke(new MethodInvoker(delegate () 
                    {
                        string currSel = cboCamera.GetItemText(cboCamera.SelectedItem); // save the current selection text
                        // Only when the active camera vanished; removing other cameras leaves the
                        // selection and preview alone.
                        if(missing.Contains(currSel))
                        {
                            if(preview.Visible)
                            {// just to prevent display of an error
                                // Stops capture before hiding, so the unplugged device is no
                                // longer running when the window goes away.
                                devices[activeDev].vcd.Stop();
                                preview.Hide();
                            }
                            // Index -1 makes cboCamera_SelectedIndexChanged return at once, and
                            // the "" key makes ready() false, so no handler indexes the entry
                            // about to be removed.
                            cboCamera.SelectedIndex = -1; 
                            activeDev = "";
                        }
                    }));
            }
            if(cboCamera.InvokeRequired)
            {
                cboCamera.Invoke(new MethodInvoker(delegate () 
                    {
                        // Each missing name leaves both the combo and the map, keeping the two in
                        // sync.
                        foreach(string name in missing)
                        {// remove from ComboBox list and from device map
                            cboCamera.Items.Remove(name); 
                            devices.Remove(name);
                        }
                    }));
            }
        }
        /// <summary>
        /// Stops the active device's capture if it is running, before the form closes.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            if(ready())
            {
                if(devices[activeDev].vcd.IsRunning)
                {
                    devices[activeDev].vcd.Stop();
                }
            }
        }
        /// <summary>
        /// Switches the active camera. If preview was showing, it stops the old device, reloads the
        /// controls and restarts preview on the new device.
        /// </summary>
        private void cboCamera_SelectedIndexChanged(object sender, EventArgs e)
        {
            // -1 comes from processRemoval clearing the selection; there is no device to switch
            // to.
            if (cboCamera.SelectedIndex == -1)
                return;
            string name = cboCamera.GetItemText(cboCamera.SelectedItem);
            bool previewLastState = false;
            // Preview is only visible while a device is active, so activeDev still names the old
            // camera here.
            if (preview.Visible)
            {
                // Must happen before activeDev is reassigned, otherwise the new device would be
                // stopped instead of the old one.
                devices[activeDev].vcd.Stop();
                previewLastState = true;
            }
            activeDev = name;
            // Runs after activeDev is set, because updateUI and the ValueChanged handlers it
            // triggers all read devices[activeDev].
            updateUI();
            if(previewLastState)
            {
                // The preview is pointed at the new capture object before it starts, so frames
                // from the new camera go to the window.
                preview.updateActive(devices[activeDev].vcd);
                devices[activeDev].vcd.Start();
            }
        }
        /// <summary>
        /// Refreshes every control from the active device. For each property it sets Minimum and
        /// Maximum before Value, because a TrackBar throws if Value is outside its range. Assigning
        /// Value raises ValueChanged when it changes, and those handlers send the value back to the
        /// camera and fill the text boxes. Properties the camera lacks are disabled and blanked.
        /// </summary>
        private void updateUI()
        {// each time a new EvsaRo camera model becomes active
            DEFAULT def = devices[activeDev].defaults;
            // Current values are read fresh from the device, not from the last values shown in the
            // UI.
            PRESET cur = ctrl.GetCurrentSettings(devices[activeDev].uniqueID, def);

            if (def.brightness.canDo)
            {
                brightSlider.Minimum = def.brightness.min;
                brightSlider.Maximum = def.brightness.max;
                // When the value changes, this runs brightSlider_ValueChanged, which writes it
                // back to the camera and sets brightText.
                brightSlider.Value = cur.brightness.curr;
                brightSlider.Enabled = true;
                brightText.Enabled = true;
            }
            else
            {
                brightSlider.Enabled = false;
                brightText.Enabled = false;
                brightText.Text = "";
            }
            if (def.contrast.canDo)
            {
                contrastSlider.Minimum = def.contrast.min;
                contrastSlider.Maximum = def.contrast.max;
                contrastSlider.Value = cur.contrast.curr;
                contrastSlider.Enabled = true;
                contrastText.Enabled = true;
            }
            else
            {
                contrastSlider.Enabled = false;
                contrastText.Enabled = false;
                contrastText.Text = "";
            }
            if (def.hue.canDo)
            {
                hueSlider.Minimum = def.hue.min;
                hueSlider.Maximum = def.hue.max;
                hueSlider.Value = cur.hue.curr;
                hueSlider.Enabled = true;
                hueText.Enabled = true;
            }
            else
            {
                hueSlider.Enabled = false;
                hueText.Enabled = false;
                hueText.Text = "";
            }
            if (def.saturation.canDo)
            {
                saturationSlider.Minimum = def.saturation.min;
                saturationSlider.Maximum = def.saturation.max;
                saturationSlider.Value = cur.saturation.curr;
                saturationSlider.Enabled = true;
                satText.Enabled = true;
            }
            else
            {
                saturationSlider.Enabled = false;
                satText.Enabled = false;
                satText.Text = "";
            }
            if (def.sharpness.canDo)
            {
                sharpSlider.Minimum = def.sharpness.min;
                sharpSlider.Maximum = def.sharpness.max;
                sharpSlider.Value = cur.sharpness.curr;
                sharpSlider.Enabled = true;
                sharpText.Enabled = true;
            }
            else
            {
                sharpSlider.Enabled = false;
                sharpText.Enabled = false;
                sharpText.Text = "";
            }
            if (def.gamma.canDo)
            {
                gammaSlider.Minimum = def.gamma.min;
                gammaSlider.Maximum = def.gamma.max;
                gammaSlider.Value = cur.gamma.curr;
                gammaSlider.Enabled = true;
                gammaText.Enabled = true;
            }
            else
            {
                gammaSlider.Enabled = false;
                gammaText.Enabled = false;
                gammaText.Text = "";
            }
            // White balance can be automatic; its auto check box decides whether the slider is
            // live.
            if (def.whitebal.canDo)
            {
                whiteSlider.Minimum = def.whitebal.min;
                whiteSlider.Maximum = def.whitebal.max;
                if (def.whitebal.canDoAuto)
                {
                    whiteCheck.Enabled = true;
                    // In auto mode the slider is disabled and keeps its old position; no value is
                    // assigned, so the camera stays in auto.
                    if (cur.whitebal.isAuto)
                    {
                        whiteCheck.Checked = true;
                        whiteSlider.Enabled = false;
                        whiteText.Enabled = false;
                        whiteText.Text = ""; // clear this
                    }
                    else
                    {
                        whiteCheck.Checked = false;
                        whiteSlider.Enabled = true;
                        whiteText.Enabled = true;
                        // The check box is cleared first, because whiteSlider_ValueChanged only
                        // writes to the camera while it is unchecked.
                        whiteSlider.Value = cur.whitebal.curr;
                    }
                }
                else
                {
                    // A camera without auto white balance is always shown in manual mode.
                    whiteCheck.Checked = false;
                    whiteSlider.Enabled = true;
                    whiteText.Enabled = true;
                    whiteSlider.Value = cur.whitebal.curr;
                }
            }
            else
            {
                whiteSlider.Enabled = false;
                whiteCheck.Enabled = false;
                whiteText.Enabled = false;
                whiteText.Text = "";
            }
            if (def.backlight.canDo)
            {
                backlightSlider.Minimum = def.backlight.min;
                backlightSlider.Maximum = def.backlight.max;
                backlightSlider.Value = cur.backlight.curr;
                // The text is set here as well, so it is correct even when Value is unchanged and
                // no ValueChanged fires.
                backlightText.Text = cur.backlight.curr.ToString();
                backlightSlider.Enabled = true;
                backlightText.Enabled = true;
            }
            else
            {
                backlightSlider.Enabled = false;
                backlightText.Enabled = false;
                backlightText.Text = "";
            }
            // Powerline frequency has no slider; its value selects one of the two check boxes.
            if (def.powerline.canDo)
            {
                fiftyHzCheck.Enabled = true;
                sixtyHzCheck.Enabled = true;
                // 1 checks the 50 Hz box and 2 the 60 Hz box, the same codes the check box
                // handlers write. Any other value leaves both boxes as they were.
                if (cur.powerline.curr == 1)
                {
                    fiftyHzCheck.Checked = true;
                    sixtyHzCheck.Checked = false;
                }
                else if (cur.powerline.curr == 2)
                {
                    fiftyHzCheck.Checked = false;
                    sixtyHzCheck.Checked = true;
                }
            }
            else
            {
                fiftyHzCheck.Enabled = false;
                sixtyHzCheck.Enabled = false;
            }
            // Exposure works like white balance, but it is a camera control property and uses
            // exposureCheck.
            if (def.exposure.canDo)
            {
                exposureSlider.Minimum = def.exposure.min;
                exposureSlider.Maximum = def.exposure.max;
                if (def.exposure.canDoAuto)
                {
                    exposureCheck.Enabled = true;
                    if (cur.exposure.isAuto)
                    {
                        exposureCheck.Checked = true;
                        exposureSlider.Enabled = false;
                        expText.Enabled = false;
                        expText.Text = "";
                    }
                    else
                    {
                        exposureCheck.Checked = false;
                        exposureSlider.Enabled = true;
                        expText.Enabled = true;
                        exposureSlider.Value = cur.exposure.curr;
                    }
                }
                else
                {
                    exposureCheck.Checked = false;
                    exposureSlider.Enabled = true;
                    expText.Enabled = true;
                    exposureSlider.Value = cur.exposure.curr;
                }
            }
            else
            {
                exposureSlider.Enabled = false;
                exposureCheck.Enabled = false;
                expText.Enabled = false;
                expText.Text = "";
            }

            // Gain sits on the Advanced tab but is sent as a video proc amp property.
            if (def.gain.canDo)
            {
                gainSlider.Minimum = def.gain.min;
                gainSlider.Maximum = def.gain.max;
                gainSlider.Value = cur.gain.curr;
                gainSlider.Enabled = true;
                gainText.Enabled = true;
            }
            else
            {
                gainSlider.Enabled = false;
                gainText.Enabled = false;
                gainText.Text = "";
            }

            // Focus uses the same auto and manual pattern as exposure, with focusCheck.
            if (def.focus.canDo)
            {
                focusSlider.Minimum = def.focus.min;
                focusSlider.Maximum = def.focus.max;
                if (def.focus.canDoAuto)
                {
                    focusCheck.Enabled = true;
                    if (cur.focus.isAuto)
                    {
                        focusCheck.Checked = true;
                        focusSlider.Enabled = false;
                        focusText.Enabled = false;
                        focusText.Text = "";
                    }
                    else
                    {
                        focusCheck.Checked = false;
                        focusSlider.Enabled = true;
                        focusText.Enabled = true;
                        focusSlider.Value = cur.focus.curr;
                    }
                }
                else
                {
                    focusCheck.Checked = false;
                    focusSlider.Enabled = true;
                    focusText.Enabled = true;
                    focusSlider.Value = cur.focus.curr;
                }
            }
            else
            {
                focusSlider.Enabled = false;
                focusCheck.Enabled = false;
                focusText.Enabled = false;
                focusText.Text = "";
            }
            // Zoom, pan, tilt and roll have no auto mode, so each is either a live slider or
            // disabled.
            if (def.zoom.canDo)
            {
                zoomSlider.Minimum = def.zoom.min;
                zoomSlider.Maximum = def.zoom.max;
                zoomSlider.Value = cur.zoom.curr;
                zoomSlider.Enabled = true;
                zoomText.Enabled = true;
            }
            else
            {
                zoomSlider.Enabled = false;
                zoomText.Enabled = false;
                zoomText.Text = "";
            }
            if (def.pan.canDo)
            {
                panSlider.Minimum = def.pan.min;
                panSlider.Maximum = def.pan.max;
                panSlider.Value = cur.pan.curr;
                panSlider.Enabled = true;
                panText.Enabled = true;
            }
            else
            {
                panSlider.Enabled = false;
                panText.Enabled = false;
                panText.Text = "";
            }
            if (def.tilt.canDo)
            {
                tiltSlider.Minimum = def.tilt.min;
                tiltSlider.Maximum = def.tilt.max;
                tiltSlider.Value = cur.tilt.curr;
                tiltSlider.Enabled = true;
                tiltText.Enabled = true;
            }
            else
            {
                tiltSlider.Enabled = false;
                tiltText.Enabled = false;
                tiltText.Text = "";
            }
            if (def.roll.canDo)
            {
                rollSlider.Minimum = def.roll.min;
                rollSlider.Maximum = def.roll.max;
                rollSlider.Value = cur.roll.curr;
                rollSlider.Enabled = true;
                rollText.Enabled = true;
            }
            else
            {
                rollSlider.Enabled = false;
                rollText.Enabled = false;
                rollText.Text = "";
            }
        }
        /// <summary>
        /// Toggles the preview. A visible window is stopped and hidden; otherwise a selected camera
        /// is required before its capture starts and the window is shown.
        /// </summary>
        private void btnPreview_Click(object sender, EventArgs e)
        {// stop any start any preview
            if (preview.Visible)
            {
                devices[activeDev].vcd.Stop();
                preview.Hide();
            }
            else
            {
                if (false == ready())
                {
                    MessageBox.Show("No EvsaRo camera selected");
                    return;
                }
                // The preview must be told the active capture object before Start, so the first
                // frames go to the right device.
                preview.updateActive(devices[activeDev].vcd);
                devices[activeDev].vcd.Start();
                preview.Show();
            }
        }
        /// <summary>
        /// Turns typed text into a value the camera accepts. Unparsable text returns INVALID;
        /// otherwise the number is clamped to min..max and truncated to a multiple of step. With
        /// min 0, max 255 and step 10, "137" gives 130 and "300" gives 255, then 250. Integer
        /// division truncates toward zero, so with step 5, "-7" gives -5.
        /// </summary>
        private int validateTextbox(string text, CAPABILITIES cap)
        {
            int val = INVALID;
            // A parse failure returns before clamping, so callers can tell bad text apart from a
            // clamped number.
            try { val = int.Parse(text); }
            catch { return val; }
            val = val > cap.max ? cap.max : val;
            val = val < cap.min ? cap.min : val;
            int step = cap.step;
            val = (val / step) * step; // legal value
            return val;
        }
        /// <summary>
        /// Runs on user drags and on programmatic Value changes from updateUI, the text handler and
        /// the zoom poll. The slider position is truncated to a multiple of step before it is sent
        /// as a manual setting. With step 4, position 13 sends 12.
        /// </summary>
        private void brightSlider_ValueChanged(object sender, EventArgs e)
        {
            if (true == ready())
            {
                TrackBar slider = sender as TrackBar;
                int step = devices[activeDev].defaults.brightness.step;
                int val = (slider.Value / step) * step;
                ctrl.SetVPASetting(devices[activeDev].uniqueID, VideoProcAmpProperty.Brightness, val, VideoProcAmpFlags.Manual);
                brightText.Text = val.ToString();
            }
        }
        /// <summary>
        /// Only Enter acts. The validated value goes to the camera, the text is replaced with the
        /// legal value and the slider is moved. Moving the slider raises ValueChanged and sends the
        /// same value once more when the position changed.
        /// </summary>
        private void brightText_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Enter) && (true == ready()))
            {
                TextBox tb = sender as TextBox;
                int val = validateTextbox(tb.Text, devices[activeDev].defaults.brightness);
                if (INVALID != val)
                {
                    ctrl.SetVPASetting(devices[activeDev].uniqueID, VideoProcAmpProperty.Brightness, val, VideoProcAmpFlags.Manual);
                    tb.Text = val.ToString();
                    brightSlider.Value = val;
                    // Suppressing the key stops the Enter from reaching the text box; this happens
                    // only after a valid entry.
                    e.SuppressKeyPress = true;
                }
            }
        }
        /// <summary>
        /// Same rounding and manual write as brightness, for the Contrast property.
        /// </summary>
        private void contrastSlider_ValueChanged(object sender, EventArgs e)
        {
            if (true == ready())
            {
                TrackBar slider = sender as TrackBar;
                int step = devices[activeDev].defaults.contrast.step;
                int val = (slider.Value / step) * step;
                ctrl.SetVPASetting(devices[activeDev].uniqueID, VideoProcAmpProperty.Contrast, val, VideoProcAmpFlags.Manual);
                contrastText.Text = val.ToString();
            }
        }
        /// <summary>
        /// Same Enter handling as brightness, clamped to the contrast range and step.
        /// </summary>
        private void contrastText_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Enter) && (true == ready()))
            {
                TextBox tb = sender as TextBox;
                int val = validateTextbox(tb.Text, devices[activeDev].defaults.contrast);
                if (INVALID != val)
                {
                    ctrl.SetVPASetting(devices[activeDev].uniqueID, VideoProcAmpProperty.Contrast, val, VideoProcAmpFlags.Manual);
                    tb.Text = val.ToString();
                    contrastSlider.Value = val;
                    e.SuppressKeyPress = true;
                }
            }
        }
        /// <summary>
        /// Hue slider, written as a manual Hue property after step rounding.
        /// </summary>
        private void hueSlider_ValueChanged(object sender, EventArgs e)
        {
            if (true == ready())
            {
                TrackBar slider = sender as TrackBar;
                int step = devices[activeDev].defaults.hue.step;
                int val = (slider.Value / step) * step;
                ctrl.SetVPASetting(devices[activeDev].uniqueID, VideoProcAmpProperty.Hue, val, VideoProcAmpFlags.Manual);
                hueText.Text = val.ToString();
            }
        }
        /// <summary>
        /// Hue entry validated against the hue capabilities before it is written and mirrored to
        /// the slider.
        /// </summary>
        private void hueText_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Enter) && (true == ready()))
            {
                TextBox tb = sender as TextBox;
                int val = validateTextbox(tb.Text, devices[activeDev].defaults.hue);
                if (INVALID != val)
                {
                    ctrl.SetVPASetting(devices[activeDev].uniqueID, VideoProcAmpProperty.Hue, val, VideoProcAmpFlags.Manual);
                    tb.Text = val.ToString();
                    hueSlider.Value = val;
                    e.SuppressKeyPress = true;
                }
            }
        }
        /// <summary>
        /// Saturation slider; its text box is satText.
        /// </summary>
        private void saturationSlider_ValueChanged(object sender, EventArgs e)
        {
            if (true == ready())
            {
                TrackBar slider = sender as TrackBar;
                int step = devices[activeDev].defaults.saturation.step;
                int val = (slider.Value / step) * step;
                ctrl.SetVPASetting(devices[activeDev].uniqueID, VideoProcAmpProperty.Saturation, val, VideoProcAmpFlags.Manual);
                satText.Text = val.ToString();
            }
        }
        /// <summary>
        /// Saturation entry handled like the others, moving saturationSlider on success.
        /// </summary>
        private void satText_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Enter) && (true == ready()))
            {
                TextBox tb = sender as TextBox;
                int val = validateTextbox(tb.Text, devices[activeDev].defaults.saturation);
                if (INVALID != val)
                {
                    ctrl.SetVPASetting(devices[activeDev].uniqueID, VideoProcAmpProperty.Saturation, val, VideoProcAmpFlags.Manual);
                    tb.Text = val.ToString();
                    saturationSlider.Value = val;
                    e.SuppressKeyPress = true;
                }
            }
        }
        /// <summary>
        /// Sharpness slider, rounded to the sharpness step.
        /// </summary>
        private void sharpSlider_ValueChanged(object sender, EventArgs e)
        {
            if (true == ready())
            {
                TrackBar slider = sender as TrackBar;
                int step = devices[activeDev].defaults.sharpness.step;
                int val = (slider.Value / step) * step;
                ctrl.SetVPASetting(devices[activeDev].uniqueID, VideoProcAmpProperty.Sharpness, val, VideoProcAmpFlags.Manual);
                sharpText.Text = val.ToString();
            }
        }
        /// <summary>
        /// Sharpness entry validated, written, then shown on sharpSlider.
        /// </summary>
        private void sharpText_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Enter) && (true == ready()))
            {
                TextBox tb = sender as TextBox;
                int val = validateTextbox(tb.Text, devices[activeDev].defaults.sharpness);
                if (INVALID != val)
                {
                    ctrl.SetVPASetting(devices[activeDev].uniqueID, VideoProcAmpProperty.Sharpness, val, VideoProcAmpFlags.Manual);
                    tb.Text = val.ToString();
                    sharpSlider.Value = val;
                    e.SuppressKeyPress = true;
                }
            }
        }
        /// <summary>
        /// Skipped while auto is checked, so updateUI or a preset moving the slider does not switch
        /// the camera back to manual.
        /// </summary>
        private void whiteSlider_ValueChanged(object sender, EventArgs e)
        {
            if ((true == ready()) && (false == whiteCheck.Checked))
            {
                TrackBar slider = sender as TrackBar;
                int step = devices[activeDev].defaults.whitebal.step;
                int val = (slider.Value / step) * step;
                ctrl.SetVPASetting(devices[activeDev].uniqueID, VideoProcAmpProperty.WhiteBalance, val, VideoProcAmpFlags.Manual);
                whiteText.Text = val.ToString();
            }
        }
        /// <summary>
        /// Typed values are ignored while white balance is in auto mode, so a disabled field cannot
        /// force manual.
        /// </summary>
        private void whiteText_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Enter) && (true == ready()) && (false == whiteCheck.Checked))
            {
                TextBox tb = sender as TextBox;
                int val = validateTextbox(tb.Text, devices[activeDev].defaults.whitebal);
                if (INVALID != val)
                {
                    ctrl.SetVPASetting(devices[activeDev].uniqueID, VideoProcAmpProperty.WhiteBalance, val, VideoProcAmpFlags.Manual);
                    tb.Text = val.ToString();
                    whiteSlider.Value = val;
                    e.SuppressKeyPress = true;
                }
            }
        }
        /// <summary>
        /// Runs after the click has toggled Checked, so Checked is the new state. Only mouse clicks
        /// reach this handler; the Checked assignments in updateUI raise no MouseUp.
        /// </summary>
        private void whiteCheck_MouseUp(object sender, MouseEventArgs e)
        {
            if (whiteCheck.Checked)
            {
                whiteSlider.Enabled = false;
                whiteText.Enabled = false;
                whiteText.Text = "";
                if (true == ready())
                {
                    // Auto is set with value 0, and the value is not used with the Auto flag here.
                    ctrl.SetVPASetting(devices[activeDev].uniqueID, VideoProcAmpProperty.WhiteBalance, 0, VideoProcAmpFlags.Auto);
                }
            }
            else
            {
                whiteSlider.Enabled = true;
                whiteText.Enabled = true;
                whiteText.Text = whiteSlider.Value.ToString();
                // Switching back to manual resends the slider's current position rounded to the
                // step, so the camera leaves auto at a known value.
                if (true == ready())
                {
                    int step = devices[activeDev].defaults.whitebal.step;
                    int val = (whiteSlider.Value / step) * step;
                    ctrl.SetVPASetting(devices[activeDev].uniqueID, VideoProcAmpProperty.WhiteBalance, val, VideoProcAmpFlags.Manual);
                }
            }
        }
        /// <summary>
        /// Gamma slider, written as a manual Gamma property.
        /// </summary>
        private void gammaSlider_ValueChanged(object sender, EventArgs e)
        {
            if (true == ready())
            {
                TrackBar slider = sender as TrackBar;
                int step = devices[activeDev].defaults.gamma.step;
                int val = (slider.Value / step) * step;
                ctrl.SetVPASetting(devices[activeDev].uniqueID, VideoProcAmpProperty.Gamma, val, VideoProcAmpFlags.Manual);
                gammaText.Text = val.ToString();
            }
        }
        /// <summary>
        /// Gamma entry validated against the gamma range and step.
        /// </summary>
        private void gammaText_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Enter) && (true == ready()))
            {
                TextBox tb = sender as TextBox;
                int val = validateTextbox(tb.Text, devices[activeDev].defaults.gamma);
                if (INVALID != val)
                {
                    ctrl.SetVPASetting(devices[activeDev].uniqueID, VideoProcAmpProperty.Gamma, val, VideoProcAmpFlags.Manual);
                    tb.Text = val.ToString();
                    gammaSlider.Value = val;
                    e.SuppressKeyPress = true;
                }
            }
        }
        /// <summary>
        /// Backlight compensation slider, written through the same video proc amp call.
        /// </summary>
        private void backlightSlider_ValueChanged(object sender, EventArgs e)
        {
            if (true == ready())
            {
                TrackBar slider = sender as TrackBar;
                int step = devices[activeDev].defaults.backlight.step;
                int val = (slider.Value / step) * step;
                ctrl.SetVPASetting(devices[activeDev].uniqueID, VideoProcAmpProperty.BacklightCompensation, val, VideoProcAmpFlags.Manual);
                backlightText.Text = val.ToString();
            }
        }
        /// <summary>
        /// Backlight entry handled like the other text boxes.
        /// </summary>
        private void backlightText_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Enter) && (true == ready()))
            {
                TextBox tb = sender as TextBox;
                int val = validateTextbox(tb.Text, devices[activeDev].defaults.backlight);
                if (INVALID != val)
                {
                    ctrl.SetVPASetting(devices[activeDev].uniqueID, VideoProcAmpProperty.BacklightCompensation, val, VideoProcAmpFlags.Manual);
                    tb.Text = val.ToString();
                    backlightSlider.Value = val;
                    e.SuppressKeyPress = true;
                }
            }
        }
        /// <summary>
        /// 50 Hz writes 1, clearing it writes 0, and the 60 Hz handler writes 2. Unchecking the
        /// other box in code raises no MouseUp, so at most one powerline value is written per
        /// click.
        /// </summary>
        private void fiftyHzCheck_MouseUp(object sender, MouseEventArgs e)
        {
            if (fiftyHzCheck.Checked)
            {
                if (sixtyHzCheck.Checked)
                    sixtyHzCheck.Checked = false;
                if (true == ready())
                {
                    // 1 is the same code updateUI maps to the 50 Hz box.
                    ctrl.SetVPASetting(devices[activeDev].uniqueID, VideoProcAmpProperty.PowerlineFreq, 1, VideoProcAmpFlags.Manual);
                }
            }
            else
            {
                if (true == ready())
                {
                    ctrl.SetVPASetting(devices[activeDev].uniqueID, VideoProcAmpProperty.PowerlineFreq, 0, VideoProcAmpFlags.Manual);
                }
            }
        }
        /// <summary>
        /// Mirror of the 50 Hz handler, writing 2 for 60 Hz and 0 when cleared.
        /// </summary>
        private void sixtyHzCheck_MouseUp(object sender, MouseEventArgs e)
        {
            if (sixtyHzCheck.Checked)
            {
                if (fiftyHzCheck.Checked)
                    fiftyHzCheck.Checked = false;
                if (true == ready())
                {
                    ctrl.SetVPASetting(devices[activeDev].uniqueID, VideoProcAmpProperty.PowerlineFreq, 2, VideoProcAmpFlags.Manual);
                }
            }
            else
            {
                if (true == ready())
                {
                    ctrl.SetVPASetting(devices[activeDev].uniqueID, VideoProcAmpProperty.PowerlineFreq, 0, VideoProcAmpFlags.Manual);
                }
            }
        }
        /// <summary>
        /// Exposure is a camera control property, so it is written through SetCamCtrlSetting with
        /// CameraControlFlags; it is skipped while auto exposure is checked.
        /// </summary>
        private void exposureSlider_ValueChanged(object sender, EventArgs e)
        {
            if ((true == ready()) && (false == exposureCheck.Checked))
            {
                TrackBar slider = sender as TrackBar;
                int step = devices[activeDev].defaults.exposure.step;
                int val = (slider.Value / step) * step;
                ctrl.SetCamCtrlSetting(devices[activeDev].uniqueID, CameraControlProperty.Exposure, val, CameraControlFlags.Manual);
                expText.Text = val.ToString();
            }
        }
        /// <summary>
        /// Typed exposure is accepted only in manual mode.
        /// </summary>
        private void expText_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Enter) && (true == ready()) && (false == exposureCheck.Checked))
            {
                TextBox tb = sender as TextBox;
                int val = validateTextbox(tb.Text, devices[activeDev].defaults.exposure);
                if (INVALID != val)
                {
                    ctrl.SetCamCtrlSetting(devices[activeDev].uniqueID, CameraControlProperty.Exposure, val, CameraControlFlags.Manual);
                    tb.Text = val.ToString();
                    exposureSlider.Value = val;
                    e.SuppressKeyPress = true;
                }
            }
        }
        /// <summary>
        /// Same auto and manual switch as white balance, through the camera control interface.
        /// </summary>
        private void exposureCheck_MouseUp(object sender, MouseEventArgs e)
        {
            if (exposureCheck.Checked)
            {
                exposureSlider.Enabled = false;
                expText.Enabled = false;
                expText.Text = "";
                if (true == ready())
                {
                    ctrl.SetCamCtrlSetting(devices[activeDev].uniqueID, CameraControlProperty.Exposure, 0, CameraControlFlags.Auto);
                }
            }
            else
            {
                exposureSlider.Enabled = true;
                expText.Enabled = true;
                expText.Text = exposureSlider.Value.ToString();
                if (true == ready())
                {
                    int step = devices[activeDev].defaults.exposure.step;
                    int val = (exposureSlider.Value / step) * step;
                    ctrl.SetCamCtrlSetting(devices[activeDev].uniqueID, CameraControlProperty.Exposure, val, CameraControlFlags.Manual);
                }
            }
        }
        /// <summary>
        /// Gain slider, written as a video proc amp property despite sitting on the Advanced tab.
        /// </summary>
        private void gainSlider_ValueChanged(object sender, EventArgs e)
        {
            if (true == ready())
            {
                TrackBar slider = sender as TrackBar;
                int step = devices[activeDev].defaults.gain.step;
                int val = (slider.Value / step) * step;
                ctrl.SetVPASetting(devices[activeDev].uniqueID, VideoProcAmpProperty.Gain, val, VideoProcAmpFlags.Manual);
                gainText.Text = val.ToString();
            }
        }
        /// <summary>
        /// Gain entry validated against the gain capabilities.
        /// </summary>
        private void gainText_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Enter) && (true == ready()))
            {
                TextBox tb = sender as TextBox;
                int val = validateTextbox(tb.Text, devices[activeDev].defaults.gain);
                if (INVALID != val)
                {
                    ctrl.SetVPASetting(devices[activeDev].uniqueID, VideoProcAmpProperty.Gain, val, VideoProcAmpFlags.Manual);
                    tb.Text = val.ToString();
                    gainSlider.Value = val;
                    e.SuppressKeyPress = true;
                }
            }
        }
        /// <summary>
        /// Focus slider, ignored while autofocus is checked.
        /// </summary>
        private void focusSlider_ValueChanged(object sender, EventArgs e)
        {
            if ((true == ready()) && (false == focusCheck.Checked))
            {
                TrackBar slider = sender as TrackBar;
                int step = devices[activeDev].defaults.focus.step;
                int val = (slider.Value / step) * step;
                ctrl.SetCamCtrlSetting(devices[activeDev].uniqueID, CameraControlProperty.Focus, val, CameraControlFlags.Manual);
                focusText.Text = val.ToString();
            }
        }
        /// <summary>
        /// Typed focus is accepted only in manual focus mode.
        /// </summary>
        private void focusText_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Enter) && (true == ready()) && (false == focusCheck.Checked))
            {
                TextBox tb = sender as TextBox;
                int val = validateTextbox(tb.Text, devices[activeDev].defaults.focus);
                if (INVALID != val)
                {
                    ctrl.SetCamCtrlSetting(devices[activeDev].uniqueID, CameraControlProperty.Focus, val, CameraControlFlags.Manual);
                    tb.Text = val.ToString();
                    focusSlider.Value = val;
                    e.SuppressKeyPress = true;
                }
            }
        }
        /// <summary>
        /// Checking the box turns on autofocus with value 0; unchecking resends the rounded slider
        /// position as manual focus.
        /// </summary>
        private void focusCheck_MouseUp(object sender, MouseEventArgs e)
        {
            if (focusCheck.Checked)
            {
                focusSlider.Enabled = false;
                focusText.Enabled = false;
                focusText.Text = "";
                if (true == ready())
                {
                    ctrl.SetCamCtrlSetting(devices[activeDev].uniqueID, CameraControlProperty.Focus, 0, CameraControlFlags.Auto);
                }
            }
            else
            {
                focusSlider.Enabled = true;
                focusText.Enabled = true;
                focusText.Text = focusSlider.Value.ToString();
                if (true == ready())
                {
                    int step = devices[activeDev].defaults.focus.step;
                    int val = (focusSlider.Value / step) * step;
                    ctrl.SetCamCtrlSetting(devices[activeDev].uniqueID, CameraControlProperty.Focus, val, CameraControlFlags.Manual);
                }
            }
        }
        /// <summary>
        /// Also reached from PollSettings, which copies the camera's own zoom onto this slider and
        /// so writes it back once.
        /// </summary>
        private void zoomSlider_ValueChanged(object sender, EventArgs e)
        {
            if (true == ready())
            {
                TrackBar slider = sender as TrackBar;
                int step = devices[activeDev].defaults.zoom.step;
                int val = (slider.Value / step) * step;
                ctrl.SetCamCtrlSetting(devices[activeDev].uniqueID, CameraControlProperty.Zoom, val, CameraControlFlags.Manual);
                zoomText.Text = val.ToString();
            }
        }
        /// <summary>
        /// Zoom entry validated, written and shown on the slider.
        /// </summary>
        private void zoomText_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Enter) && (true == ready()))
            {
                TextBox tb = sender as TextBox;
                int val = validateTextbox(tb.Text, devices[activeDev].defaults.zoom);
                if (INVALID != val)
                {
                    ctrl.SetCamCtrlSetting(devices[activeDev].uniqueID, CameraControlProperty.Zoom, val, CameraControlFlags.Manual);
                    tb.Text = val.ToString();
                    zoomSlider.Value = val;
                    e.SuppressKeyPress = true;
                }
            }
        }
        /// <summary>
        /// Pan slider, written as a camera control property.
        /// </summary>
        private void panSlider_ValueChanged(object sender, EventArgs e)
        {
            if (true == ready())
            {
                TrackBar slider = sender as TrackBar;
                int step = devices[activeDev].defaults.pan.step;
                int val = (slider.Value / step) * step;
                ctrl.SetCamCtrlSetting(devices[activeDev].uniqueID, CameraControlProperty.Pan, val, CameraControlFlags.Manual);
                panText.Text = val.ToString();
            }
        }
        /// <summary>
        /// Pan entry handled like the other camera control text boxes.
        /// </summary>
        private void panText_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Enter) && (true == ready()))
            {
                TextBox tb = sender as TextBox;
                int val = validateTextbox(tb.Text, devices[activeDev].defaults.pan);
                if (INVALID != val)
                {
                    ctrl.SetCamCtrlSetting(devices[activeDev].uniqueID, CameraControlProperty.Pan, val, CameraControlFlags.Manual);
                    tb.Text = val.ToString();
                    panSlider.Value = val;
                    e.SuppressKeyPress = true;
                }
            }
        }
        /// <summary>
        /// Tilt slider, rounded to the tilt step.
        /// </summary>
        private void tiltSlider_ValueChanged(object sender, EventArgs e)
        {
            if (true == ready())
            {
                TrackBar slider = sender as TrackBar;
                int step = devices[activeDev].defaults.tilt.step;
                int val = (slider.Value / step) * step;
                ctrl.SetCamCtrlSetting(devices[activeDev].uniqueID, CameraControlProperty.Tilt, val, CameraControlFlags.Manual);
                tiltText.Text = val.ToString();
            }
        }
        /// <summary>
        /// Tilt entry validated against the tilt range.
        /// </summary>
        private void tiltText_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Enter) && (true == ready()))
            {
                TextBox tb = sender as TextBox;
                int val = validateTextbox(tb.Text, devices[activeDev].defaults.tilt);
                if (INVALID != val)
                {
                    ctrl.SetCamCtrlSetting(devices[activeDev].uniqueID, CameraControlProperty.Tilt, val, CameraControlFlags.Manual);
                    tb.Text = val.ToString();
                    tiltSlider.Value = val;
                    e.SuppressKeyPress = true;
                }
            }
        }
        /// <summary>
        /// Roll slider, written as a manual camera control setting.
        /// </summary>
        private void rollSlider_ValueChanged(object sender, EventArgs e)
        {
            if (true == ready())
            {
                TrackBar slider = sender as TrackBar;
                int step = devices[activeDev].defaults.roll.step;
                int val = (slider.Value / step) * step;
                ctrl.SetCamCtrlSetting(devices[activeDev].uniqueID, CameraControlProperty.Roll, val, CameraControlFlags.Manual);
                rollText.Text = val.ToString();
            }
        }
        /// <summary>
        /// Roll entry validated, written, then mirrored on rollSlider.
        /// </summary>
        private void rollText_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Enter) && (true == ready()))
            {
                TextBox tb = sender as TextBox;
                int val = validateTextbox(tb.Text, devices[activeDev].defaults.roll);
                if (INVALID != val)
                {
                    ctrl.SetCamCtrlSetting(devices[activeDev].uniqueID, CameraControlProperty.Roll, val, CameraControlFlags.Manual);
                    tb.Text = val.ToString();
                    rollSlider.Value = val;
                    e.SuppressKeyPress = true;
                }
            }
        }
        /// <summary>
        /// Saves the device's current settings under the typed name. A camera must be selected, and
        /// the name must be non-empty with no dot or space. The settings are read from the camera,
        /// not from the controls. Saving an existing name adds no second combo entry.
        /// </summary>
        private void saveBtn_Click(object sender, EventArgs e)
        {
            string presetName = saveBox.Text;
            if ((true == ready()) && (presetName.Length > 0) 
                && (false == presetName.Contains(".")) && (false == presetName.Contains(" ")))
            {
                PRESET cur = ctrl.GetCurrentSettings(devices[activeDev].uniqueID, devices[activeDev].defaults);
                presets.save(presetName, cur);
                if(false == cboPreset.Items.Contains(presetName))
                    cboPreset.Items.Add(presetName);
                saveBox.Text = "";
                MessageBox.Show("Saved preset \"" + presetName + "\"");
            }
            else
            {
                // The prompt itself contains spaces, so pressing Save again without editing it is
                // rejected.
                saveBox.Text = "enter a name here";
            }
        }
        /// <summary>
        /// Applies the named preset only when its camera model matches the active device's model,
        /// then refreshes the controls from the device.
        /// </summary>
        private void loadBtn_Click(object sender, EventArgs e)
        {
            // Text rather than the selected item, so a typed name also works.
            string preset = cboPreset.Text;
            if ((true == ready()) && (preset.Length > 0))
            {
                string cam = presets.fetch(preset).camera;
                // A preset for another model is refused with a message, and the controls are not
                // refreshed.
                if(cam == devices[activeDev].defaults.camera)
                {
                    ctrl.LoadPreset(devices[activeDev].uniqueID, 
                        devices[activeDev].defaults, presets.fetch(preset));
                }
                else
                {
                    MessageBox.Show("Preset \"" + preset + "\" is for " + cam);
                    return;
                }
                // Reloads the controls from the device after the preset is applied, so the sliders
                // show what the camera now holds.
                updateUI();
            }
        }
        /// <summary>
        /// Deletes the named preset after an OK/Cancel confirmation. It needs no selected camera,
        /// since it touches only the preset store and the combo.
        /// </summary>
        private void delPresetBtn_Click(object sender, EventArgs e)
        {
            string preset = cboPreset.Text;
            if (preset.Length > 0)
            {
                DialogResult result = MessageBox.Show("Delete preset \"" + preset + "\"?", "",
                                               MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                if (result == DialogResult.OK)
                {
                    presets.clearOne(preset);
                    cboPreset.Items.Remove(preset);
                    cboPreset.Text = "";
                }
            }
        }
        /// <summary>
        /// Restores one group of defaults, passing 0; this is the Defaults button on the
        /// Adjustments tab. updateUI then re-reads the device.
        /// </summary>
        private void procDefaultsBtn_Click(object sender, EventArgs e)
        {
            if (true == ready())
            {
                ctrl.LoadDefaults(devices[activeDev].uniqueID, devices[activeDev].defaults, 0);
                updateUI();
            }
        }
        /// <summary>
        /// The Advanced tab's Defaults button, passing 1 to LoadDefaults before refreshing the
        /// controls.
        /// </summary>
        private void ctrlDefaultsBtn_Click(object sender, EventArgs e)
        {
            if (true == ready())
            {
                ctrl.LoadDefaults(devices[activeDev].uniqueID, devices[activeDev].defaults, 1);
                updateUI();
            }
        }
        /// <summary>
        /// Close runs FormClosing, which stops capture, and then FormClosed, which saves settings
        /// and stops the watchers.
        /// </summary>
        private void exitMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Clears the store and the combo together so they stay in step; no confirmation is asked.
        /// </summary>
        private void clearAllPresetsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            presets.clearAll();
            cboPreset.Items.Clear();
            cboPreset.Text = "";
        }
        /// <summary>
        /// Reuses the one help window created with the form; the menu item also answers F1.
        /// </summary>
        private void softwareDocumentationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            helpDoc.Show();
        }

        /// <summary>
        /// Opens a support web page through Process.Start, which hands the address to the shell's
        /// default handler.
        /// </summary>
        private void warrantyBtn_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("https://www.webcam-vendor.example/warranty");
        }

        /// <summary>
        /// Opens the FAQ page the same way.
        /// </summary>
        private void faqBtn_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("https://www.webcam-vendor.example/pages/faq");
        }

        /// <summary>
        /// Opens the customer support page.
        /// </summary>
        private void custSupportBtn_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("https://www.webcam-vendor.example/pages/webcam-support");
        }

        /// <summary>
        /// Opens the newsletter page.
        /// </summary>
        private void newsBtn_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("https://www.webcam-vendor.example/pages/newsletter");
        }

        /// <summary>
        /// Opens the manuals page.
        /// </summary>
        private void manualsBtn_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("https://www.webcam-vendor.example/pages/manuals");
        }

        /// <summary>
        /// Opens the beta testing page.
        /// </summary>
        private void betaBtn_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("https://www.webcam-vendor.example/pages/sample-testing");
        }
    }
}
