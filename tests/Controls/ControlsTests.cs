using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Brimeto.Ssi;
using Brimeto.Ssi.Components.Controls.Frame;
using Brimeto.Ssi.Components.Controls.Rtk;
using Brimeto.Ssi.Components.Controls.Vision;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Rtk;
using Brimeto.Ssi.DriverCommon.Interfaces.Utilities.Frame;
using Brimeto.Ssi.Interfaces.Gnss.Rtk;
using Brimeto.Ssi.Interfaces.Utilities.Frame;
using Brimeto.Ssi.Interfaces.Utilities.Types;
using Brimeto.Ssi.Interfaces.Vision.CaptureParameter;
using Xunit;

namespace Brimeto.Tests.Controls
{
    public class ControlsTests
    {
        static ICorrectionDataSourceNTRIPSettings NtripSource(CorrectionDataSourceType type)
        {
            return new Fake(typeof(ICorrectionDataSourceNTRIPSettings)).With("Type", type).As<ICorrectionDataSourceNTRIPSettings>();
        }

        [Fact]
        public void RtkPanelEditsTheSurveysSourceOnlyForItsOwnType()
        {
            var current = NtripSource(CorrectionDataSourceType.NTRIP);
            var created = new List<CorrectionDataSourceType>();
            var rtk = new Fake(typeof(ISsiRtkSurvey))
                .With("SurveySettings", new SurveySettings { CorrectionDataSource = current })
                .With("CreateCorrectionDataSource", (Func<CorrectionDataSourceType, ICorrectionDataSource>)(type =>
                {
                    created.Add(type);
                    return NtripSource(type);
                }))
                .As<ISsiRtkSurvey>();

            Assert.Same(current, RtkControlFactory.CreateCorrectionDataSourceControl(CorrectionDataSourceType.NTRIP, rtk).CorrectionDataSource);
            Assert.Empty(created);

            // NTRIPVRS shares the NTRIP settings interface, yet is another source: the survey's is left alone.
            var vrs = RtkControlFactory.CreateCorrectionDataSourceControl(CorrectionDataSourceType.NTRIPVRS, rtk).CorrectionDataSource;
            Assert.Equal(CorrectionDataSourceType.NTRIPVRS, vrs.Type);
            Assert.Equal(CorrectionDataSourceType.NTRIPVRS, Assert.Single(created));
        }

        [Fact]
        public void RtkPanelRefusalNamesTheSourceTypeWithoutPanel()
        {
            var rtk = new Fake(typeof(ISsiRtkSurvey)).As<ISsiRtkSurvey>();

            var byType = Assert.Throws<ArgumentException>(() => RtkControlFactory.CreateCorrectionDataSourceControl(CorrectionDataSourceType.NTRIPv2, rtk));
            Assert.Contains("NTRIPv2", byType.Message);
            var bySource = Assert.Throws<ArgumentException>(() => RtkControlFactory.CreateCorrectionDataSourceControl(NtripSource(CorrectionDataSourceType.NTRIPv2), rtk));
            Assert.Contains("NTRIPv2", bySource.Message);
        }

        [Fact]
        public void RadioPanelReturnsTheStoredChannelBeforeAnyScan()
        {
            var stored = new Fake(typeof(ILinkParameterInternalRadioSettings))
                .With("Type", LinkParameterType.InternalRadio).With("ChannelId", 7).As<ILinkParameterInternalRadioSettings>();
            var rtk = new Fake(typeof(ISsiRtkSurvey))
                .With("SurveySettings", new SurveySettings { LinkParameter = stored })
                .With("CreateLinkParameter", (Func<LinkParameterType, ILinkParameter>)(type =>
                    new Fake(typeof(ILinkParameterInternalRadioSettings)).With("Type", type).As<ILinkParameterInternalRadioSettings>()))
                .As<ISsiRtkSurvey>();

            using (var panel = RtkControlFactory.CreateLinkParameterControl(LinkParameterType.InternalRadio, rtk))
            {
                Assert.Equal(7, ((ILinkParameterInternalRadioSettings)panel.LinkParameter).ChannelId);
            }
        }

        [Fact]
        public void RtkPanelOfAnExistingSettingIsTheOneItsTypeGets()
        {
            var links = new Dictionary<LinkParameterType, Type>
            {
                { LinkParameterType.ControllerInternet, typeof(ILinkParameterControllerInternetSettings) },
                { LinkParameterType.Satellite, typeof(ILinkParameterSatelliteSettings) }
            };
            var sources = new Dictionary<CorrectionDataSourceType, Type>
            {
                { CorrectionDataSourceType.DirectIP, typeof(ICorrectionDataSourceDirectIPSettings) },
                { CorrectionDataSourceType.DirectIPBase, typeof(ICorrectionDataSourceDirectIPBaseSettings) }
            };
            var rtk = new Fake(typeof(ISsiRtkSurvey))
                .With("CreateLinkParameter", (Func<LinkParameterType, ILinkParameter>)(type => new Fake(links[type]).With("Type", type).As<ILinkParameter>()))
                .With("CreateCorrectionDataSource", (Func<CorrectionDataSourceType, ICorrectionDataSource>)(type => new Fake(sources[type]).With("Type", type).As<ICorrectionDataSource>()))
                .As<ISsiRtkSurvey>();

            foreach (var type in links.Keys)
            {
                using (var byType = RtkControlFactory.CreateLinkParameterControl(type, rtk))
                using (var bySetting = RtkControlFactory.CreateLinkParameterControl(byType.LinkParameter, rtk))
                {
                    Assert.Equal(byType.GetType(), bySetting.GetType());
                }
            }
            foreach (var type in sources.Keys)
            {
                using (var byType = RtkControlFactory.CreateCorrectionDataSourceControl(type, rtk))
                using (var bySource = RtkControlFactory.CreateCorrectionDataSourceControl(byType.CorrectionDataSource, rtk))
                {
                    Assert.Equal(byType.GetType(), bySource.GetType());
                }
            }
        }

        [Fact]
        public void RtxViaIpPanelKeepsAStoredStreamItDoesNotList()
        {
            var source = new CorrectionDataSourceRtxViaIpSettings { Stream = RTXDataStream.RtxAuto };

            using (var panel = RtkControlFactory.CreateCorrectionDataSourceControl(source, new Fake(typeof(ISsiRtkSurvey)).As<ISsiRtkSurvey>()))
            {
                Assert.Same(source, panel.CorrectionDataSource);
                Assert.Equal(RTXDataStream.RtxAuto, source.Stream);
            }
        }

        [Fact]
        public void FrameControlCarriesTheCornersOverWhenTheUserPicksAnotherFrameType()
        {
            var upperLeft = new HaVaAngles(1, 2);
            var lowerRight = new HaVaAngles(3, 4);
            int frames = 0;
            Func<FrameType, IFrame> createFrame = type =>
            {
                var frame = new Fake(typeof(IFrameRectangular)).With("FrameType", type);
                frame.With("SetOppositeCorners", (Action<HaVaAngles, HaVaAngles>)((ul, lr) => frame.With("UpperLeftCorner", ul).With("LowerRightCorner", lr)));
                // The first frame is the editor's own; its corners stand for the user's input.
                if (frames++ == 0)
                {
                    frame.With("UpperLeftCorner", upperLeft).With("LowerRightCorner", lowerRight);
                }
                return frame.As<IFrameRectangular>();
            };

            using (var control = new FrameControl(new[] { FrameType.Rectangular, FrameType.Bitmap }, createFrame))
            {
                Assert.Equal(FrameType.Rectangular, control.Frame.FrameType);
                control.Controls.Find("_cbFrameType", true).OfType<ComboBox>().Single().SelectedItem = FrameType.Bitmap;

                var bitmap = (IFrameRectangular)control.Frame;
                Assert.Equal(FrameType.Bitmap, bitmap.FrameType);
                Assert.Equal(new[] { upperLeft, lowerRight }, new[] { bitmap.UpperLeftCorner, bitmap.LowerRightCorner });
            }
        }

        [Fact]
        public void FrameControlCarriesOverAnAngleTypedIntoTheRectangularPanel()
        {
            Func<FrameType, IFrame> createFrame = type => type == FrameType.Dome ? (IFrame)new FrameDome(0, Math.PI) : new FrameRectangular(0, Math.PI);

            using (var control = new FrameControl(new[] { FrameType.Rectangular, FrameType.Dome }, createFrame))
            {
                control.Controls.Find("numericUpDownUpperLeftVa", true).OfType<NumericUpDown>().Single().Value = 0.5M;
                var frameType = control.Controls.Find("_cbFrameType", true).OfType<ComboBox>().Single();
                frameType.SelectedItem = FrameType.Dome;
                frameType.SelectedItem = FrameType.Rectangular;

                // The new rectangle takes the typed angle; the untouched corner keeps its exact 2Pi.
                var frame = (IFrameRectangular)control.Frame;
                Assert.Equal(new HaVaAngles(0, 0.5), frame.UpperLeftCorner);
                Assert.Equal(new HaVaAngles(2 * Math.PI, Math.PI), frame.LowerRightCorner);
            }
        }

        [Fact]
        public void FrameControlEditsABitmapFrameWhenRectangularIsNotOffered()
        {
            var upperLeft = new HaVaAngles(1, 2);
            var lowerRight = new HaVaAngles(3, 4);
            Func<FrameType, IFrame> createFrame = type =>
            {
                var frame = new Fake(typeof(IFrameRectangular)).With("FrameType", type)
                    .With("UpperLeftCorner", upperLeft).With("LowerRightCorner", lowerRight);
                frame.With("SetOppositeCorners", (Action<HaVaAngles, HaVaAngles>)((ul, lr) => frame.With("UpperLeftCorner", ul).With("LowerRightCorner", lr)));
                return frame.As<IFrameRectangular>();
            };

            using (var control = new FrameControl(new[] { FrameType.Bitmap }, createFrame))
            {
                var bitmap = (IFrameRectangular)control.Frame;
                Assert.Equal(FrameType.Bitmap, bitmap.FrameType);
                Assert.Equal(new[] { upperLeft, lowerRight }, new[] { bitmap.UpperLeftCorner, bitmap.LowerRightCorner });
            }
        }

        [Fact]
        public void VideoZoomPanelShowsTheMagnificationOfANewParameter()
        {
            var requested = new List<CaptureParameterType>();
            var zoom = new Fake(typeof(ICaptureParameterVideoDigitalZoom))
                .With("Type", CaptureParameterType.VideoDigitalZoom)
                .With("NumberOfSteps", 4)
                .With("ZoomStep", 3)
                .With("GetMagnification", (Func<int, double>)(step => step * 1.5))
                .As<ICaptureParameterVideoDigitalZoom>();
            var culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                using (var panel = ParameterControlFactory.CreateCaptureParameterControl(CaptureParameterType.VideoDigitalZoom, null, type =>
                {
                    requested.Add(type);
                    return zoom;
                }))
                {
                    Assert.Same(zoom, panel.CaptureParameter);
                    Assert.Equal(CaptureParameterType.VideoDigitalZoom, Assert.Single(requested));
                    Assert.Equal(3, panel.Controls.OfType<NumericUpDown>().Single().Value);
                    Assert.Equal("4.5", panel.Controls.OfType<TextBox>().Single().Text);
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }
    }
}
