/*
 * Shows a live camera video stream in a picture box and turns mouse input into pointing requests,
 * depending on InteractionMode. The constructor starts a polling thread and attaches a camera
 * through InitCamera, which subscribes to video updates and sets up the digital-zoom slider. Each
 * update is moved onto the UI thread, decoded, overlaid with a crosshair and, while dragging, a
 * joystick line, then shown. The calibration, flip flag and distance from the latest frame and
 * UpdateDistance are shared by the overlay, the click handler and the joystick thread, which turns
 * a drag into angle differences and raises start and stop events. Disposal stops the video, then
 * signals the thread and waits for it to exit.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Brimeto.Ssi;
using Brimeto.Ssi.Interfaces;
using Brimeto.Ssi.Interfaces.Vision;
using Brimeto.Ssi.Interfaces.Vision.Camera;
using Brimeto.Ssi.Interfaces.Vision.CaptureParameter;
using Brimeto.Ssi.Interfaces.Vision.Image;
using Brimeto.Ssi.Interfaces.Vision.Property;
using Brimeto.Ssi.Interfaces.Vision.Video;
using Brimeto.Sil.Interfaces;
using Brimeto.Sil.SpatialImageProvider;
using Brimeto.Contracts.SpatialImaging;

namespace TelreVia.Controls.Vision
{
    public partial class CameraInteractionControl : UserControl
    {
        /// <summary>
        /// Shared across every frame: red for the joystick drag line, yellow for the crosshair.
        /// </summary>
        private readonly Pen _redPen = new Pen(Color.Red);
        private readonly Pen _yellowPen = new Pen(Color.Yellow);

        /// <summary>
        /// Zoom parameters built up from slider moves; the whole set is resent to the camera on
        /// each change, and it is cleared when a new camera is attached.
        /// </summary>
        private readonly List<ICaptureParameter> _captureParameters = new List<ICaptureParameter>(); 

        /// <summary>
        /// Selects how mouse input is read: Joystick drags drive continuous movement and TurnTo
        /// clicks request a turn to a point; no handler here acts on Draw.
        /// </summary>
        public enum CameraInteractionMode
        {
            Draw,
            Joystick,
            TurnTo
        }

        private ISsiVision _vision;

        private ICameraFeatureVideo _cameraFeature;
        private ICamera _videoFeaturedCamera;
        /// <summary>
        /// Distance given through UpdateDistance and used when converting pixels to angles; null
        /// makes each caller use its own fallback.
        /// </summary>
        private double? _lastDistance;

        /// <summary>
        /// Fallback used only by the joystick conversion; the click handler uses 99999 instead.
        /// </summary>
        private const double DefaultDistance = 1d;

        /// <summary>
        /// Rebuilt from every incoming frame; while null, no crosshair is drawn and joystick and
        /// click input raise no requests.
        /// </summary>
        private ISpatialImage _calibration;

        public delegate void JoystickStartRequestedDelegate(double horizontalSpeed, double verticalSpeed);
        public event JoystickStartRequestedDelegate JoystickStartRequested;
        public event EventHandler JoystickStopRequested;

        private Thread _joystickThread;
        /// <summary>
        /// Written by the UI thread and read by the joystick thread without locking; _requestStop
        /// makes the thread raise one stop request and then clear it.
        /// </summary>
        private bool _joystickQuitRequested;
        private readonly ManualResetEvent _joystickQuitEvent = new ManualResetEvent(false);
        private bool _requestStop;

        /// <summary>
        /// Point.Empty means no drag, and the thread needs both points non-empty to compute a
        /// speed, so a press exactly at pixel (0,0) counts as no drag.
        /// </summary>
        private Point _mouseDownPixel = Point.Empty;
        private Point _currentPixel = Point.Empty;

        public delegate void TurnToRequestedDelegate(double horizontalAngle, double verticalAngle);
        public event TurnToRequestedDelegate TurnToRequested;

        /// <summary>
        /// Set from each frame's flip property; when true, normalized coordinates are mirrored
        /// before any angle conversion or crosshair placement.
        /// </summary>
        private bool _imageIsFlipped;

        public CameraInteractionControl(ISsiVision vision, CameraInformation cameraInfo)
        {
            InitializeComponent();
            _vision = vision;
            // The thread starts before the camera is attached, so a failing InitCamera must stop
            // it: Dispose in the catch does that before the exception is rethrown.
            StartJoystickThread();
            var camera = _vision.GetCamera(cameraInfo);
            try
            {
                InitCamera(camera);
            }
            catch
            {
                Dispose();
                throw;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // StopVideo throws when no feature is attached, so it is called only when one is.
            if (disposing && _cameraFeature != null)
            {
                StopVideo();
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
            // Blocks until the joystick thread leaves its loop and sets the quit event.
            StopJoystickThread();
            DisableZoomBars();
            _videoFeaturedCamera = null;
            _cameraFeature = null;
            _vision = null;
        }

        private void PictureBoxOnMouseDown(object sender, MouseEventArgs e)
        {
            // Only a left press starts a drag; the current point is then tracked by MouseMove
            // whatever button is held.
            if (InteractionMode == CameraInteractionMode.Joystick && e.Button == MouseButtons.Left)
            {
                _mouseDownPixel = e.Location;
            }
        }

        private void PictureBoxOnMouseUp(object sender, MouseEventArgs e)
        {
            if (InteractionMode == CameraInteractionMode.Joystick)
            {
                // On the thread's next pass _requestStop raises JoystickStopRequested; clearing
                // both points also removes the drag line from the next frame.
                _requestStop = true;
                _mouseDownPixel = Point.Empty;
                _currentPixel = Point.Empty;
            }
        }

        private void PictureBoxOnMouseMove(object sender, MouseEventArgs e)
        {
            if (InteractionMode == CameraInteractionMode.Joystick)
            {
                // Reads the live cursor position in picture-box coordinates rather than
                // e.Location.
                _currentPixel = pictureBox.PointToClient(Cursor.Position);
            }
        }

        /// <summary>
        /// Leaving the picture box ends a drag the same way a button release does.
        /// </summary>
        private void PictureBoxOnMouseLeave(object sender, EventArgs e)
        {
            if (InteractionMode == CameraInteractionMode.Joystick)
            {
                _requestStop = true;
                _mouseDownPixel = Point.Empty;
                _currentPixel = Point.Empty;
            }
        }

        /// <summary>
        /// These helpers raise their event only when a handler is attached; the joystick ones are
        /// called from the joystick thread, so their handlers run on that thread, not the UI
        /// thread.
        /// </summary>
        private void RequestStopJoystick()
        {
            if (JoystickStopRequested != null)
            {
                JoystickStopRequested.Invoke(this, EventArgs.Empty);
            }
        }

        private void RequestStartJoystick(double horizontalSpeed, double verticalSpeed)
        {
            if (JoystickStartRequested != null)
            {
                JoystickStartRequested.Invoke(horizontalSpeed, verticalSpeed);
            }
        }

        private void RequestTurnTo(double horizontalAngle, double verticalAngle)
        {
            if (TurnToRequested != null)
            {
                TurnToRequested.Invoke(horizontalAngle, verticalAngle);
            }
        }

        private void StartJoystickThread()
        {
            _joystickThread = new Thread(JoystickThreadProcedure);
            _joystickThread.Start();
        }

        private void StopJoystickThread()
        {
            // Resetting before setting the flag makes WaitOne wait for the Set the thread performs
            // after it sees this request.
            _joystickQuitEvent.Reset();
            _joystickQuitRequested = true;
            _joystickQuitEvent.WaitOne();
        }

        /// <summary>
        /// Each pass in Joystick mode raises a pending stop, or computes a speed while a drag is in
        /// progress, or sleeps 10 ms; a drag is not throttled by the sleep, so start requests are
        /// raised on every pass until the drag ends.
        /// </summary>
        private void JoystickThreadProcedure()
        {
            while (!_joystickQuitRequested)
            {
                if (InteractionMode == CameraInteractionMode.Joystick)
                {
                    if (_requestStop)
                    {
                        RequestStopJoystick();
                        _requestStop = false;
                    }
                    else if (_mouseDownPixel != Point.Empty && _currentPixel != Point.Empty)
                    {
                        // calc speed
                        var p1 = _mouseDownPixel;
                        var p2 = _currentPixel;

                        // pixel 2 normalized
                        double p1x = (double)p1.X / pictureBox.Width, p1y = (double)p1.Y / pictureBox.Height;
                        double p2x = (double)p2.X / pictureBox.Width, p2y = (double)p2.Y / pictureBox.Height;
                        CheckAndCorrectionImageFlip(ref p1x, ref p1y);
                        CheckAndCorrectionImageFlip(ref p2x, ref p2y);
                        var normP1 = new PointF((float)p1x, (float)p1y);
                        var normP2 = new PointF((float)p2x, (float)p2y);

                        // calc angles
                        if (_calibration != null)
                        {
                            double p1h, p1v, p2h, p2v;

                            // Both points are converted at the same distance: the last reported
                            // one, otherwise 1.
                            if (_lastDistance.HasValue)
                            {
                                _calibration.PixelToAngles(normP1.X, normP1.Y,
                                    _lastDistance.Value, out p1h, out p1v);
                                _calibration.PixelToAngles(normP2.X, normP2.Y,
                                    _lastDistance.Value, out p2h, out p2v);
                            }
                            else
                            {
                                _calibration.PixelToAngles(normP1.X, normP1.Y,
                                    DefaultDistance, out p1h, out p1v);
                                _calibration.PixelToAngles(normP2.X, normP2.Y,
                                    DefaultDistance, out p2h, out p2v);
                            }
                            double difH = p2h - p1h;
                            double difV = p2v - p1v;

                            // angles normalize
                            difH = difH > Math.PI ? difH - 2*Math.PI : difH;
                            difH = difH < -Math.PI ? difH + 2*Math.PI : difH;

                            difV = difV > Math.PI ? difV - 2*Math.PI : difV;
                            difV = difV < -Math.PI ? difV + 2*Math.PI : difV;

                            // The requested speed is twice the angle difference on each axis.
                            RequestStartJoystick(difH*2, difV*2);
                        }
                    }
                    else
                    {
                        Thread.Sleep(10);
                    }
                }
                else
                {
                    // if we are not in joystick we can ignore any mouse behavior
                    Thread.Sleep(10);
                }
            }

            // Lets StopJoystickThread return once the loop has ended.
            _joystickQuitEvent.Set();
        }

        /// <summary>
        /// Detaches and stops the previous camera's video first; the new camera is stored before
        /// the video-feature check, so on that exception the field already holds the new camera.
        /// </summary>
        public void InitCamera(ICamera camera)
        {
            if (_videoFeaturedCamera != null)
            {
                var videoFeature = _videoFeaturedCamera.GetFeature<ICameraFeatureVideo>(CameraFeatureType.Video);
                if (videoFeature != null)
                {
                    videoFeature.StopVideo();
                    videoFeature.VideoUpdate -= CameraVideoOnVideoUpdate;
                }
            }
            _videoFeaturedCamera = camera;
            _cameraFeature = _videoFeaturedCamera.GetFeature<ICameraFeatureVideo>(CameraFeatureType.Video);
            if (_cameraFeature == null)
            {
                throw new ApplicationException("No Video camera feature available");
            }

            // Set focus tracking mode
            if (null != camera)
            {
                var cameraFeature = camera.GetFeature<ICameraFeatureFocus>(CameraFeatureType.Focus);
                if (null != cameraFeature)
                {
                    cameraFeature.FocusMode = Brimeto.Ssi.Interfaces.Vision.Focus.FocusMode.Continuous;
                    cameraFeature.SetFocus(0);
                }
            }

            // Subscribes before starting so the first frames are delivered; then drops zoom
            // parameters left from the previous camera and configures the slider for this one.
            _cameraFeature.VideoUpdate += CameraVideoOnVideoUpdate;
            _cameraFeature.StartVideo(Enumerable.Empty<IVideoCaptureParameter>());
            _captureParameters.Clear();
            DisableZoomBars();
            SetUpZoomBar();
        }

        /// <summary>
        /// Updates can arrive on other threads; BeginInvoke re-posts to the UI thread without
        /// waiting, so the camera's thread is not blocked.
        /// </summary>
        private void CameraVideoOnVideoUpdate(object sender, VideoStreamingUpdateEventArgs e)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Action<object, VideoStreamingUpdateEventArgs>(CameraVideoOnVideoUpdate), new object[] { sender, e });
                return;
            }
            // Calibration and flip are refreshed on every frame, including frames that end up not
            // being displayed.
            _calibration = ExtractSpatialImage(e.Image);
            _imageIsFlipped = e.Image.GetProperty<IImagePropertyFlip>(ImagingPropertyType.Flip) != null && e.Image.GetProperty<IImagePropertyFlip>(ImagingPropertyType.Flip).FlipType == FlipType.Vertical;
            if (e.Image.HasProperty<IImagePropertyDigitalZoomStep>(ImagingPropertyType.DigitalZoomStep))
            {
                // The slider follows the zoom step the frame reports.
                trackBarDigitalZoom.Value = e.Image.GetProperty<IImagePropertyDigitalZoomStep>(ImagingPropertyType.DigitalZoomStep).ZoomStep;
            }
            // Only image captures are displayed; other capture types only update calibration, flip
            // and zoom.
            if (((ICapture)e.Image).CaptureType == CaptureType.Image)
            {
                var image = e.Image as IImageCapture;
                Stream stream = null;
                // H264 frames are read whole into a buffer and decoded; a decode exception is
                // caught and leaves stream null, so that frame is skipped, as are formats other
                // than H264, Jpeg and Bmp.
                if (image.Format == ImageFormatType.H264)
                {
                    var bytes = new byte[image.Stream.Length];
                    image.Stream.Read(bytes, 0, bytes.Length);
                    try
                    {
                        stream = _vision.DecodeH264Frame(bytes, image.Width, image.Height);
                    }
                    catch (Exception)
                    {
                    }
                }
                else if (image.Format == ImageFormatType.Jpeg || image.Format == ImageFormatType.Bmp)
                {
                    stream = image.Stream;
                }
                if (stream == null)
                {
                    return;
                }
                var img = Image.FromStream(stream);
                // Overlays are drawn into the bitmap before display, and only when a calibration
                // is present.
                if (_calibration != null)
                {
                    DrawCrosshair(img);
                    if (InteractionMode == CameraInteractionMode.Joystick)
                    {
                        if (_mouseDownPixel != Point.Empty && _currentPixel != Point.Empty)
                        {
                            DrawJoystickPath(img);
                        }
                    }
                }
                // The old image is disposed only after the picture box holds the new one, so it
                // never shows a disposed image.
                var oldImage = pictureBox.Image;
                pictureBox.Image = img;
                if (oldImage != null)
                {
                    oldImage.Dispose();
                }
            }
        }

        /// <summary>
        /// Combines the frame's intrinsic and camera-to-telescope properties with the optional ones
        /// passed as an array to build the spatial model used for pixel-to-angle conversion.
        /// </summary>
        private static ISpatialImage ExtractSpatialImage(IImagePropertyCapture image)
        {
            var intrinsic = image.GetProperty<IImagePropertyIntrinsic>(ImagingPropertyType.Intrinsic);
            var distortion = image.GetProperty<IImagePropertyIntrinsicDistortion>(ImagingPropertyType.Distortion);
            var intrinsicImage = image.GetProperty<IImagePropertyIntrinsicImage>(ImagingPropertyType.IntrinsicImage);
            var cameraToTe = image.GetProperty<IImagePropertyExtrinsicCameraRelativeToTelescope>(ImagingPropertyType.CameraRelativeToTelescope);
            var teToIns = image.GetProperty<IImagePropertyExtrinsicTelescopeRelativeToInstrument>(ImagingPropertyType.TelescopeRelativeToInstrument);
            var teModelToTe = image.GetProperty<IImagePropertyExtrinsicEdmRelativeToTelescope>(ImagingPropertyType.EdmRelativeToTelescope);
            var cameraSpecs = image.GetProperty<IImagePropertyCameraSpecs>(ImagingPropertyType.CameraSpecs);
            var spatialImage = SpatialImageFactory.CreateSpatialImage(intrinsic, cameraToTe,
                new IOptionalSpatialImagingProperty[] { distortion, intrinsicImage, teToIns, teModelToTe, cameraSpecs });
            return spatialImage;
        }

        private void DrawJoystickPath(Image img)
        {
            using var g = Graphics.FromImage(img);

            // Maps picture-box pixels to image pixels, since the box stretches the image; e.g. x
            // 517 in a 1035-wide box over a 1920-wide image gives about 959.
            var x1 = (int)(((double)_mouseDownPixel.X / pictureBox.Width) * img.Size.Width);
            var y1 = (int)(((double)_mouseDownPixel.Y / pictureBox.Height) * img.Size.Height);

            var x2 = (int)(((double) _currentPixel.X/pictureBox.Width)*img.Size.Width);
            var y2 = (int)(((double)_currentPixel.Y / pictureBox.Height) * img.Size.Height);
            g.DrawLine(_redPen, x1, y1, x2, y2);
        }

        private void DrawCrosshair(Image img)
        {
            using var g = Graphics.FromImage(img);

            double hor, ver;
            if (_lastDistance.HasValue)
            {
                // The beam position comes back normalized; the overload without distance is used
                // until a distance is reported.
                _calibration.GetTelescopeBeam(out hor, out ver, _lastDistance.Value);
            }
            else
            {
                _calibration.GetTelescopeBeam(out hor, out ver);
            }
            CheckAndCorrectionImageFlip(ref hor, ref ver);
            hor *= img.Size.Width;
            ver *= img.Size.Height;
            // NaN coordinates skip drawing; otherwise a 5-pixel cross is drawn at the rounded
            // position.
            if (!double.IsNaN(hor) && !double.IsNaN(ver))
            {
                var x = (int)Math.Round(hor);
                var y = (int)Math.Round(ver);
                g.DrawLine(_yellowPen, x - 2, y, x + 2, y);
                g.DrawLine(_yellowPen, x, y - 2, x, y + 2);
            }

        }

        /// <summary>
        /// Unsubscribes before clearing the picture so no later frame repaints it.
        /// </summary>
        private void StopVideo()
        {
            if (_cameraFeature == null)
            {
                throw new ApplicationException("No active video camera");
            }
            _cameraFeature.VideoUpdate -= CameraVideoOnVideoUpdate;
            if (_cameraFeature.VideoStreamingState == StreamingState.Started)
            {
                _cameraFeature.StopVideo();
            }
            pictureBox.Image = null;
        }

        /// <summary>
        /// Angles are computed in any mode, but a request is raised only in TurnTo mode; without a
        /// reported distance 99999 is used.
        /// </summary>
        private void PictureBoxOnMouseClick(object sender, MouseEventArgs e)
        {
            if (_calibration != null)
            {
                var spatialImage = _calibration;
                var width = e.X/ (double)pictureBox.Width;
                var height = e.Y/ (double)pictureBox.Height;
                CheckAndCorrectionImageFlip(ref width, ref height);
                var dist = _lastDistance.HasValue ? _lastDistance.Value : 99999;
                double hor, ver;
                spatialImage.PixelToAngles(width, height, dist, out hor, out ver);
                if (InteractionMode == CameraInteractionMode.TurnTo)
                {
                    RequestTurnTo(hor, ver);
                }
            }
        }

        /// <summary>
        /// Mirrors both normalized coordinates, e.g. 0.2 becomes 0.8, so it expects fractions
        /// between 0 and 1.
        /// </summary>
        private void CheckAndCorrectionImageFlip(ref double hor, ref double ver)
        {
            if (_imageIsFlipped)
            {
                hor = 1.0 - hor;
                ver = 1.0 - ver;
            }
        }

        private void DisableZoomBars()
        {
            trackBarDigitalZoom.Enabled = false;
        }

        private void TrackBarDigitalZoomOnScroll(object sender, EventArgs e)
        {
            // Keeps one digital-zoom parameter: it is created and added only when none exists,
            // which keeps SingleOrDefault from finding duplicates.
            var zoomParameter = _captureParameters.OfType<ICaptureParameterVideoDigitalZoom>().SingleOrDefault();
            if (zoomParameter == null)
            {
                zoomParameter = (ICaptureParameterVideoDigitalZoom)_cameraFeature.CreateCaptureParameter(CaptureParameterType.VideoDigitalZoom);
                _captureParameters.Add(zoomParameter);
            }
            zoomParameter.ZoomStep = trackBarDigitalZoom.Value;
            ChangeVideo();
        }

        private void TrackBarOpticalZoomOnScroll(object sender, EventArgs e)
        {
            // Adds an optical-zoom parameter once and resends the set; no zoom value is written to
            // it here.
            var zoomParameter = _captureParameters.OfType<ICaptureParameterOpticalZoom>().SingleOrDefault();
            if (zoomParameter == null)
            {
                zoomParameter = (ICaptureParameterOpticalZoom)_cameraFeature.CreateCaptureParameter(CaptureParameterType.OpticalZoom);
                _captureParameters.Add(zoomParameter);
            }
            ChangeVideo();
        }

        private void ChangeVideo()
        {
            // Sends only the video capture parameters, asynchronously and with no callback, so the
            // outcome is not observed here.
            _cameraFeature.BeginChangeVideo(_captureParameters.OfType<IVideoCaptureParameter>(), null, null);
        }

        private void SetUpZoomBar()
        {
            // Called from InitCamera, which may run off the UI thread; Invoke waits for the setup
            // to finish.
            if (InvokeRequired)
            {
                Invoke(new Action(SetUpZoomBar));
                return;
            }
            if (_cameraFeature != null)
            {
                // The slider range is 1 to the camera's step count and its start value comes from
                // a freshly created parameter.
                if (_cameraFeature.ListSupportedCaptureParameterTypes().Contains(CaptureParameterType.VideoDigitalZoom))
                {
                    var digitalZoom = (ICaptureParameterVideoDigitalZoom) _cameraFeature.CreateCaptureParameter(CaptureParameterType.VideoDigitalZoom);
                    trackBarDigitalZoom.Enabled = true;
                    trackBarDigitalZoom.Minimum = 1;
                    trackBarDigitalZoom.Maximum = digitalZoom.NumberOfSteps;
                    trackBarDigitalZoom.Value = digitalZoom.ZoomStep;
                    trackBarDigitalZoom.SmallChange = 1;
                }
                if (_cameraFeature.ListSupportedCaptureParameterTypes().Contains(CaptureParameterType.OpticalZoom))
                {
                    var opticalZoom = (ICaptureParameterOpticalZoom)_cameraFeature.CreateCaptureParameter(CaptureParameterType.OpticalZoom);
                }
            }
            else
            {
                throw new ApplicationException("Video Feature or Video featured Camera not set up correctly");
            }
        }

        public void UpdateDistance(double? distance)
        {
            // Affects later crosshair and angle conversions; null returns them to their fallbacks.
            _lastDistance = distance;
        }

        /// <summary>
        /// Set from outside and read by the UI handlers and the joystick thread.
        /// </summary>
        public CameraInteractionMode InteractionMode { private get; set; }

        private void ContextMenuStripOnOpening(object sender, CancelEventArgs e)
        {
            // The submenu is rebuilt on every opening, listing only cameras with video; the
            // current one is checked by comparing references.
            changeCameraToolStripMenuItem.DropDownItems.Clear();
            foreach (var cameraInfo in _vision.ListAvailableCameras())
            {
                var camera = _vision.GetCamera(cameraInfo);
                if (camera.HasFeature(CameraFeatureType.Video))
                {
                    var item = new ToolStripButton(camera.CameraInfo.ToString(), null, OnClick)
                    {
                        Tag = cameraInfo,
                        Checked = camera == _videoFeaturedCamera
                    };
                    changeCameraToolStripMenuItem.DropDownItems.Add(item);
                }
            }
        }

        private void OnClick(object sender, EventArgs eventArgs)
        {
            // The Tag holds the camera info; selecting an entry runs InitCamera again, which
            // detaches the current camera first.
            var info = (CameraInformation)((ToolStripButton)sender).Tag;
            var camera = _vision.GetCamera(info);
            InitCamera(camera);
        }
    }
}
