/*
 * Each test run gets a private temporary folder for configuration and data. Camera lists are
 * written as files named by EVSARO_CAMERAS, and Form1's private fields and handlers are reached
 * through reflection. Message boxes are answered from a timer, and device values are read back
 * with fresh DualController objects.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AForge.Video.DirectShow;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EvsaRo.Tests
{
    /// <summary>
    /// Runs Form1 as the program does, on camera lists and settings folders of the tests' own.
    /// </summary>
    static class Ui
    {
        public const string N950 = "EvsaRo N950 Webcam";
        public const string ALL = "Brightness=0,255,1,128 Contrast=0,95,1,32 Hue=-2000,2000,100,0 Saturation=0,100,1,64 "
            + "Sharpness=0,7,1,3 Gamma=100,300,1,100 WhiteBalance=2800,6500,10,4600,auto BacklightCompensation=0,2,1,1 "
            + "PowerlineFreq=0,2,1,1 Gain=0,100,1,0 Exposure=-11,-2,1,-6,auto Focus=0,250,5,0,auto Zoom=100,400,10,100 "
            + "Pan=-36000,36000,3600,0 Tilt=-36000,36000,3600,0 Roll=-180,180,10,0";

        /// <summary>
        /// A new folder for every run, so files kept under it by earlier runs don't carry over.
        /// </summary>
        static readonly string home = Path.Combine(Path.GetTempPath(), "evsaro-tests-" + Guid.NewGuid().ToString("N"));

        static Ui()
        {
            Directory.CreateDirectory(home);
            // Set in the static constructor, before any Ui member is used, so that whatever the
            // program stores under these variables lands in the run's folder.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(home, "config"));
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(home, "data"));
        }

        /// <summary>
        /// A camera list of the test's own, one "moniker|name|sizes|properties" a line.
        /// </summary>
        public static string cameras(params string[] lines)
        {
            // Each call writes a fresh file. The path is returned so a test can rewrite the list
            // while the form runs, and passing no lines gives an empty list.
            string path = Path.Combine(home, Guid.NewGuid().ToString("N") + ".txt");
            File.WriteAllLines(path, lines);
            Environment.SetEnvironmentVariable("EVSARO_CAMERAS", path);
            return path;
        }

        public static Form1 open()
        {
            Form1 form = new Form1();
            form.Show();
            // One pump of the message queue handles what showing the form queued before the test
            // looks at it.
            Application.DoEvents();
            return form;
        }

        public static T get<T>(object o, string field)
        {
            // Only instance fields, public or not, are searched. A missing name makes GetField
            // return null, and the cast call then fails.
            return (T)o.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        public static void call(object o, string method, params object[] args)
        {
            o.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args);
        }

        public static void pumpUntil(Func<bool> done, int seconds)
        {
            Stopwatch watch = Stopwatch.StartNew();
            // done is checked first, so the method returns at once when it is already true. With a
            // condition that never holds, it simply waits the full time.
            while (!done() && watch.Elapsed.TotalSeconds < seconds)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        public static VideoCaptureDevice vcd(Form1 form, string camera)
        {
            object devices = get<object>(form, "devices");
            // devices is indexed by the camera's display name, such as N950 #2, and each entry
            // exposes its capture device as vcd.
            object dev = devices.GetType().GetProperty("Item").GetValue(devices, new object[] { camera });
            return (VideoCaptureDevice)dev.GetType().GetProperty("vcd").GetValue(dev);
        }

        /// <summary>
        /// Clicks the named button of the next message box, from a timer, and gives back its text.
        /// </summary>
        public static Func<string> answer(string button)
        {
            string text = null;
            // A Windows Forms timer ticks on the UI thread, which keeps pumping while a modal
            // message box is open.
            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += (s, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                if (box == null)
                    return;
                // The timer stops first, so one call answers exactly one box. Until a box appears,
                // the returned function gives null.
                timer.Stop();
                text = (string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box);
                box.Controls.OfType<Button>().First(b => b.Text == button).PerformClick();
            };
            timer.Start();
            return () => text;
        }

        public static int vpa(string moniker, VideoProcAmpProperty prop, out VideoProcAmpFlags flags)
        {
            int value;
            new DualController().GetVPASetting(moniker, prop, out value, out flags);
            return value;
        }

        public static int cam(string moniker, CameraControlProperty prop, out CameraControlFlags flags)
        {
            int value;
            new DualController().GetCamCtrlSetting(moniker, prop, out value, out flags);
            return value;
        }
    }
}
