// Stand-in for ZeusWebCam.zWebCam (webcam capture device): plain, no camera. Start/Stop only
// track the state; with no device attached ImageCaptured is never raised.
using System;
using System.ComponentModel;
using System.Drawing;

namespace ZeusWebCam
{
    public class WebcamEventArgs : EventArgs
    {
        public Image WebCamImage { get; set; }
        public ulong FrameNumber { get; set; }
    }

    public class zWebCam : Component
    {
        public delegate void WebCamEventHandler(object source, WebcamEventArgs e);

        public event WebCamEventHandler ImageCaptured;

        public int CaptureHeight { get; set; }
        public int CaptureWidth { get; set; }
        public int TimeToCapture_milliseconds { get; set; }
        public bool Capturando { get; private set; }

        public void Start(ulong FrameNum)
        {
            Capturando = true;
        }

        public void Stop()
        {
            Capturando = false;
        }
    }
}
