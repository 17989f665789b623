/*
 * Maps a capture parameter type to the WinForms control that edits it and hands that control its
 * parameter. Each supported type has a case that builds the control, takes the given parameter or,
 * when it is null, one made by the caller's creator delegate, and passes it to Init before
 * returning the control. Only the type decides which control is built; the controls cast the
 * parameter to their own interface, so the type and the parameter have to agree. Types without a
 * case raise an ArgumentException.
 */
using System;
using Brimeto.Ssi.Interfaces.Vision.CaptureParameter;

namespace Brimeto.Ssi.Components.Controls.Vision
{
    /// <summary>
    /// Factory. Will create a capture parameter control based on the capture parameter type.
    /// </summary>
    public static class ParameterControlFactory
    {
		#region methods

		/// <summary>
		/// Creates a capture parameter control and a new capture parameter if it's needed
		/// </summary>
		/// <param name="type">The capture parameter type</param>
		/// <param name="captureParameter">The capture parameter</param>
		/// <param name="cameraParameterCreator">Creates a new capture parameter</param>
		/// <returns>A capture parameter control</returns>
		public static CaptureParameterControl CreateCaptureParameterControl(CaptureParameterType type, ICaptureParameter captureParameter, Func<CaptureParameterType, ICaptureParameter> cameraParameterCreator)
		{
			// Sixteen types have cases; the concrete control classes are internal, so callers
			// outside the assembly see them only as CaptureParameterControl.
			switch (type)
			{
				case CaptureParameterType.WhiteBalance:
					{
						CaptureParameterControlWhiteBalance retVal = new CaptureParameterControlWhiteBalance();
						// The creator is called only when no parameter is given and receives the
						// same type, so it can build a matching parameter; if both the parameter
						// and the creator are null, invoking the delegate throws
						// NullReferenceException.
						if (captureParameter == null)
							captureParameter = cameraParameterCreator(type);
						// Init gets either the given parameter or the one just created; a created
						// parameter is not handed back separately, only through the returned
						// control.
						retVal.Init(captureParameter);
						return retVal;
					}
				// VideoDigitalZoom is edited by CaptureParameterControlVideoZoom, which casts its
				// parameter to ICaptureParameterVideoDigitalZoom and shows the magnification per
				// step.
				case CaptureParameterType.VideoDigitalZoom:
					{
						CaptureParameterControlVideoZoom retVal = new CaptureParameterControlVideoZoom();
						if (captureParameter == null)
							captureParameter = cameraParameterCreator(type);
						retVal.Init(captureParameter);
						return retVal;
					}
				case CaptureParameterType.ImageFormat:
					{
						CaptureParameterControlImageFormat retVal = new CaptureParameterControlImageFormat();
						if (captureParameter == null)
							captureParameter = cameraParameterCreator(type);
						retVal.Init(captureParameter);
						return retVal;
					}
				case CaptureParameterType.Frame:
					{
						CaptureParameterControlFrame retVal = new CaptureParameterControlFrame();
						if (captureParameter == null)
							captureParameter = cameraParameterCreator(type);
						retVal.Init(captureParameter);
						return retVal;
					}
				// Each of the three panorama types gets its own control, one per capture
				// parameter.
				case CaptureParameterType.PanoramaResolution:
					{
						CaptureParameterControlPanoramaResolution retVal = new CaptureParameterControlPanoramaResolution();
						if (captureParameter == null)
							captureParameter = cameraParameterCreator(type);
						retVal.Init(captureParameter);
						return retVal;
					}
				case CaptureParameterType.PanoramaOverlap:
					{
						CaptureParameterControlPanoramaOverlap retVal = new CaptureParameterControlPanoramaOverlap();
						if (captureParameter == null)
							captureParameter = cameraParameterCreator(type);
						retVal.Init(captureParameter);
						return retVal;
					}
				case CaptureParameterType.PanoramaExposureMode:
					{
						CaptureParameterControlPanoramaExposureMode retVal = new CaptureParameterControlPanoramaExposureMode();
						if (captureParameter == null)
							captureParameter = cameraParameterCreator(type);
						retVal.Init(captureParameter);
						return retVal;
					}
				case CaptureParameterType.ImageResolution:
					{
						CaptureParameterControlImageResolution retVal = new CaptureParameterControlImageResolution();
						if (captureParameter == null)
							captureParameter = cameraParameterCreator(type);
						retVal.Init(captureParameter);
						return retVal;
					}
				// Video and image resolution use separate controls; the video one lists the
				// Image.Resolution values supported by its parameter.
				case CaptureParameterType.VideoResolution:
					{
						CaptureParameterControlVideoResolution retVal = new CaptureParameterControlVideoResolution();
						if (captureParameter == null)
							captureParameter = cameraParameterCreator(type);
						retVal.Init(captureParameter);
						return retVal;
					}
				case CaptureParameterType.Brightness:
					{
						CaptureParameterControlBrightness retVal = new CaptureParameterControlBrightness();
						if (captureParameter == null)
							captureParameter = cameraParameterCreator(type);
						retVal.Init(captureParameter);
						return retVal;
					}
				case CaptureParameterType.BrightnessReferenceWindow:
					{
						CaptureParameterControlBrightnessReferenceWindow retVal = new CaptureParameterControlBrightnessReferenceWindow();
						if (captureParameter == null)
							captureParameter = cameraParameterCreator(type);
						retVal.Init(captureParameter);
						return retVal;
					}
				case CaptureParameterType.Sharpness:
					{
						CaptureParameterControlSharpness retVal = new CaptureParameterControlSharpness();
						if (captureParameter == null)
							captureParameter = cameraParameterCreator(type);
						retVal.Init(captureParameter);
						return retVal;
					}
				case CaptureParameterType.DynamicRange:
					{
						CaptureParameterControlDynamicRange retVal = new CaptureParameterControlDynamicRange();
						if (captureParameter == null)
							captureParameter = cameraParameterCreator(type);
						retVal.Init(captureParameter);
						return retVal;
					}
				// FrameRateMaximum maps to CaptureParameterControlFrameRateMaximum.
				case CaptureParameterType.FrameRateMaximum:
					{
						CaptureParameterControlFrameRateMaximum retVal = new CaptureParameterControlFrameRateMaximum();
						if (captureParameter == null)
							captureParameter = cameraParameterCreator(type);
						retVal.Init(captureParameter);
						return retVal;
					}
				// OpticalZoom is edited through a drop-down of steps, unlike the numeric step box
				// used for VideoDigitalZoom.
				case CaptureParameterType.OpticalZoom:
					{
						CaptureParameterControlOpticalZoom retVal = new CaptureParameterControlOpticalZoom();
						if (captureParameter == null)
							captureParameter = cameraParameterCreator(type);
						retVal.Init(captureParameter);
						return retVal;
					}
				// Adding a type means a new case following the same pattern: build the control,
				// resolve the parameter, call Init, return the control.
				case CaptureParameterType.VideoQuality:
					{
						CaptureParameterControlVideoQuality retVal = new CaptureParameterControlVideoQuality();
						if (captureParameter == null)
							captureParameter = cameraParameterCreator(type);
						retVal.Init(captureParameter);
						return retVal;
					}
				// Reached for any type without a case, including values outside the enum's named
				// members; no creator is called and no control is built.
				default:
					throw new ArgumentException("Capture parameter is not supported.", "captureParameter");
			}
		}
		#endregion
	}
}
