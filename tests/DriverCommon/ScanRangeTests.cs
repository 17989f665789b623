using System;
using Brimeto.Ssi;
using Brimeto.Ssi.DriverCommon.Interfaces.Scanner;
using Brimeto.Ssi.DriverCommon.Interfaces.Utilities.Frame;
using Brimeto.Ssi.Interfaces.Scanner;
using Brimeto.Ssi.Interfaces.Utilities.Types;
using Xunit;

namespace Brimeto.Tests.DriverCommon
{
    public class ScanRangeTests
    {
        [Fact]
        public void AngularResolutionKeepsItsLastValueWhenOneOutsideTheRangeIsRefused()
        {
            var resolution = new ResolutionAngular(new SphericalAngles(0.001, 0.001), new SphericalAngles(0.01, 0.01));
            resolution.IntervalInRadian = new SphericalAngles(0.001, 0.001);

            Assert.Throws<ArgumentOutOfRangeException>(() => resolution.IntervalInRadian = new SphericalAngles(0.0005, 0.0005));
            Assert.Throws<ArgumentOutOfRangeException>(() => resolution.IntervalInRadian = new SphericalAngles(0.02, 0.02));
            Assert.Equal(new SphericalAngles(0.001, 0.001), resolution.IntervalInRadian);
        }

        [Fact]
        public void PresetsSetTheRangeTheirValuesAreCheckedAgainst()
        {
            var angular = new ResolutionPresetAngular(PresetType.Coarse, new[] { PresetType.Coarse, PresetType.Fine },
                p => p == PresetType.Coarse
                    ? new[] { new SphericalAngles(0.005, 0.005), new SphericalAngles(0.01, 0.01) }
                    : new[] { new SphericalAngles(0.0005, 0.0005), new SphericalAngles(0.001, 0.001) });
            angular.PresetType = PresetType.Fine;
            Assert.Throws<ArgumentOutOfRangeException>(() => angular.IntervalInRadian = new SphericalAngles(0.005, 0.005));

            var speed = new ResolutionPresetSpeed(PresetType.Standard, new[] { PresetType.Standard }, p => Tuple.Create(1.0, 1.0));
            Assert.Throws<ArgumentOutOfRangeException>(() => speed.Frequency = 101);
            Assert.Throws<ArgumentOutOfRangeException>(() => speed.VerticalSpeed = -0.1);
        }

        [Fact]
        public void SpeedPresetSetsItsFrequencyAndVerticalSpeed()
        {
            var speed = new ResolutionPresetSpeed(PresetType.Standard, new[] { PresetType.Standard, PresetType.Fine },
                p => p == PresetType.Standard ? Tuple.Create(2.0, 0.5) : Tuple.Create(4.0, 1.0));
            Assert.Equal(2.0, speed.Frequency);
            Assert.Equal(0.5, speed.VerticalSpeed);

            speed.PresetType = PresetType.Fine;
            Assert.Equal(4.0, speed.Frequency);
            Assert.Equal(1.0, speed.VerticalSpeed);
        }

        [Fact]
        public void FrameLimitsMustLieBetweenZeroAndPiInOrder()
        {
            Assert.Throws<ArgumentOutOfRangeException>(() => new FramePolygonal(-0.1, 1.0));
            Assert.Throws<ArgumentOutOfRangeException>(() => new FramePolygonal(0.0, 3.2));
            Assert.Throws<ArgumentOutOfRangeException>(() => new FramePolygonal(2.0, 1.0));
        }

        [Fact]
        public void PolygonRefusesBadVertexListsAndKeepsThePreviousOne()
        {
            var frame = new FramePolygonal(0.5, 2.5);
            var good = new[] { new HaVaAngles(1, 1), new HaVaAngles(2, 1), new HaVaAngles(2, 2) };
            frame.VertexList = good;

            Assert.Throws<ArgumentException>(() => frame.VertexList = new[] { new HaVaAngles(1, 1), new HaVaAngles(2, 1) });
            Assert.Throws<ArgumentOutOfRangeException>(() => frame.VertexList = new[] { new HaVaAngles(1, 0.2), new HaVaAngles(2, 1), new HaVaAngles(2, 2) });
            Assert.Throws<ArgumentOutOfRangeException>(() => frame.VertexList = new[] { new HaVaAngles(0.1, 1), new HaVaAngles(6.5, 1), new HaVaAngles(6.5, 2) });
            Assert.Throws<ArgumentOutOfRangeException>(() => frame.VertexList = new[] { new HaVaAngles(0, 1), new HaVaAngles(6, 1), new HaVaAngles(6.5, 2) });
            Assert.Equal(good, frame.VertexList);
        }

        [Fact]
        public void BoundingFrameOfAPolygonWiderThanPiIsTheComplementaryRectangle()
        {
            var narrow = new FramePolygonal(0, Math.PI) { VertexList = new[] { new HaVaAngles(1, 1), new HaVaAngles(2, 1), new HaVaAngles(2, 2) } };
            var wide = new FramePolygonal(0, Math.PI) { VertexList = new[] { new HaVaAngles(0.5, 1), new HaVaAngles(3, 1), new HaVaAngles(5, 2), new HaVaAngles(2, 2) } };

            Assert.Equal(FrameType.Rectangular, narrow.BoundingFrame.FrameType);
            Assert.Equal(1.0, narrow.HorizontalSpan, 9);
            Assert.Equal(FrameType.RectangularComplementary, wide.BoundingFrame.FrameType);
            Assert.Equal(4.5, wide.HorizontalSpan, 9);
            Assert.Equal(1.0, wide.VerticalSpan, 9);
        }

        [Fact]
        public void RectangleSpanRunsThroughNorth()
        {
            var frame = new FrameRectangular(0, Math.PI);
            frame.SetOppositeCorners(new HaVaAngles(6.0, 1), new HaVaAngles(0.5, 2));

            Assert.Equal(0.5 + 2 * Math.PI - 6.0, frame.HorizontalSpan, 9);
            Assert.True(frame.IsValid);
        }

        [Fact]
        public void FullFrameSpanIsTheRangeBetweenItsLimits()
        {
            var full = new FrameFull(0.5, 2.0);

            Assert.Equal(1.5, full.VerticalSpan, 9);
            Assert.Equal(full.BoundingFrame.VerticalSpan, full.VerticalSpan, 9);
        }

        [Fact]
        public void PolygonWithoutVerticesHasNoBoundingFrame()
        {
            var frame = new FramePolygonal(0.5, 2.5);

            Assert.Empty(frame.VertexList);
            Assert.Null(frame.BoundingFrame);
        }
    }
}
