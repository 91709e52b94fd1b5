using System;
using System.Drawing;
using System.Windows.Forms;
using AForge.Video;
using AForge.Video.DirectShow;

namespace EvsaRo
{
    /// <summary>
    /// The live preview of the active camera.
    /// </summary>
    public partial class Form2 : Form
    {
        private VideoCaptureDevice active;

        public Form2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The capability of exactly width by height, else the one nearest to it in pixel count;
        /// null where there are none.
        /// </summary>
        public VideoCapabilities findResolution(VideoCapabilities[] caps, int width, int height)
        {
            VideoCapabilities best = null;
            foreach (VideoCapabilities cap in caps)
            {
                if (cap.FrameSize.Width == width && cap.FrameSize.Height == height)
                    return cap;
                if (best == null || distance(cap, width, height) < distance(best, width, height))
                    best = cap;
            }
            return best;
        }

        private static long distance(VideoCapabilities cap, int width, int height)
        {
            return Math.Abs((long)cap.FrameSize.Width * cap.FrameSize.Height - (long)width * height);
        }

        public void updateActive(VideoCaptureDevice device)
        {
            active = device;
        }

        /// <summary>
        /// Runs on the capture thread, which disposes the frame afterwards, so a copy is shown.
        /// BeginInvoke, not Invoke: Form1 stops the device from this window's thread.
        /// </summary>
        public void VideoCaptureDevice_NewFrame(object sender, NewFrameEventArgs eventArgs)
        {
            if (sender != active || !previewBox.IsHandleCreated)
                return;
            Bitmap frame = (Bitmap)eventArgs.Frame.Clone();
            previewBox.BeginInvoke(new MethodInvoker(delegate ()
            {
                Image old = previewBox.Image;
                previewBox.Image = frame;
                if (old != null)
                    old.Dispose();
            }));
        }

        // Closing the window stops the preview and keeps the window for the next one.
        private void Form2_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                if (active != null)
                    active.Stop();
                Hide();
            }
        }
    }
}
