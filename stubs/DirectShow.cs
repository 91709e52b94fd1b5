// Stand-in for AForge.Video.DirectShow, which no package registry serves here, over DirectShow, which
// this machine lacks: lists the cameras of the camera file (Camera.cs), hands out their filters as COM
// objects (Filter.cs) and makes moving pictures for the preview.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;

namespace AForge.Video.DirectShow
{
    public enum VideoProcAmpProperty
    {
        Brightness = 0,
        Contrast = 1,
        Hue = 2,
        Saturation = 3,
        Sharpness = 4,
        Gamma = 5,
        WhiteBalance = 7,
        BacklightCompensation = 8,
        Gain = 9,
        PowerlineFreq = 13
    }

    public enum CameraControlProperty
    {
        Pan = 0,
        Tilt = 1,
        Roll = 2,
        Zoom = 3,
        Exposure = 4,
        Focus = 6
    }

    [Flags]
    public enum VideoProcAmpFlags
    {
        None = 0,
        Auto = 1,
        Manual = 2
    }

    [Flags]
    public enum CameraControlFlags
    {
        None = 0,
        Auto = 1,
        Manual = 2
    }

    [ComImport, Guid("C6E13360-30AC-11d0-A18C-00A0C9118956"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IAMVideoProcAmp
    {
        [PreserveSig]
        int GetRange(VideoProcAmpProperty property, out int min, out int max, out int steppingDelta, out int defaultValue, out VideoProcAmpFlags flags);

        [PreserveSig]
        int Set(VideoProcAmpProperty property, int value, VideoProcAmpFlags flags);

        [PreserveSig]
        int Get(VideoProcAmpProperty property, out int value, out VideoProcAmpFlags flags);
    }

    [ComImport, Guid("C6E13370-30AC-11d0-A18C-00A0C9118956"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IAMCameraControl
    {
        [PreserveSig]
        int GetRange(CameraControlProperty property, out int min, out int max, out int steppingDelta, out int defaultValue, out CameraControlFlags flags);

        [PreserveSig]
        int Set(CameraControlProperty property, int value, CameraControlFlags flags);

        [PreserveSig]
        int Get(CameraControlProperty property, out int value, out CameraControlFlags flags);
    }

    public static class FilterCategory
    {
        public static readonly Guid VideoInputDevice = new Guid("860BB310-5D01-11d0-BD3B-00A0C911CE86");
    }

    public class FilterInfo
    {
        public string Name { get; private set; }
        public string MonikerString { get; private set; }

        internal FilterInfo(Camera camera)
        {
            Name = camera.name;
            MonikerString = camera.moniker;
        }

        /// <summary>
        /// A new COM object for the camera, to be released with Marshal.ReleaseComObject.
        /// </summary>
        public static object CreateFilter(string filterMoniker)
        {
            return Filter.create(Camera.find(filterMoniker));
        }
    }

    /// <summary>
    /// The cameras in the camera file as it is when the collection is made.
    /// </summary>
    public class FilterInfoCollection : ReadOnlyCollection<FilterInfo>
    {
        /// <summary>
        /// The category is ignored here, so every camera in the camera file is listed, whereas
        /// AForge enumerates only the devices registered in the given category.
        /// </summary>
        public FilterInfoCollection(Guid category)
            : base(Camera.readAll(Camera.listPath()).Select(c => new FilterInfo(c)).ToList())
        {
        }
    }

    public class VideoCapabilities
    {
        public Size FrameSize { get; private set; }

        internal VideoCapabilities(Size frameSize)
        {
            FrameSize = frameSize;
        }
    }

    public class VideoCaptureDevice
    {
        private string name = "";
        private Thread thread;
        private volatile bool stopping;

        public VideoCaptureDevice(string deviceMoniker)
        {
            Camera c = Camera.readAll(Camera.listPath()).FirstOrDefault(x => x.moniker == deviceMoniker);
            VideoCapabilities = c == null ? new VideoCapabilities[0] : c.sizes.Select(s => new VideoCapabilities(s)).ToArray();
            if (c != null)
                name = c.name;
        }

        public VideoCapabilities[] VideoCapabilities { get; private set; }
        public VideoCapabilities VideoResolution { get; set; }
        public bool IsRunning { get { return thread != null && thread.IsAlive; } }

        public event NewFrameEventHandler NewFrame;

        public void Start()
        {
            if (IsRunning)
                return;
            stopping = false;
            thread = new Thread(capture);
            thread.IsBackground = true;
            thread.Start();
        }

        public void Stop()
        {
            stopping = true;
            if (thread != null)
                thread.Join();
            thread = null;
        }

        // About ten frames a second, each drawn anew and disposed after the event.
        private void capture()
        {
            Size size = VideoResolution != null ? VideoResolution.FrameSize : new Size(640, 480);
            for (int count = 0; !stopping; count++)
            {
                using (Bitmap frame = new Bitmap(size.Width, size.Height))
                {
                    using (Graphics g = Graphics.FromImage(frame))
                    using (Font font = new Font(FontFamily.GenericSansSerif, 20))
                    {
                        g.Clear(Color.FromArgb(count * 5 % 256, 80, 160));
                        g.DrawString(name + "  frame " + count, font, Brushes.White, 10, 10);
                    }
                    NewFrame?.Invoke(this, new NewFrameEventArgs(frame));
                }
                Thread.Sleep(100);
            }
        }
    }
}
