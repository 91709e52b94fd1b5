// Stand-in for AForge.Video, which no package registry serves here: the frame event of a capture device.
using System;
using System.Drawing;

namespace AForge.Video
{
    public delegate void NewFrameEventHandler(object sender, NewFrameEventArgs eventArgs);

    public class NewFrameEventArgs : EventArgs
    {
        public NewFrameEventArgs(Bitmap frame)
        {
            Frame = frame;
        }

        // The device disposes the frame after the event.
        public Bitmap Frame { get; private set; }
    }
}
