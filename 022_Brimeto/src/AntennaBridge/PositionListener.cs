/*
 * Turns position updates from the GNSS driver proxy into managed positioning events.
 * onPositionUpdate converts the update's observation list with ConvertObservations. It then tries
 * to fetch a datum transformation from the RTK survey settings of the queue's sensor. If one
 * exists, the converted container is passed through it. The result is enqueued as
 * PositioningObservationEventArgs on EventInvokeQueue. That queue must be assigned through its
 * property before updates arrive; without it, conversion still happens but nothing is delivered.
 * Enum values from the proxy layer are turned into managed enums through the nested mapping
 * tables, looked up in the proxy-to-managed direction with MapValueToKey.
 */
using System;
using Brimeto.Ssi;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Positioning;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Rtk;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;
using Brimeto.Ssi.Interfaces.Gnss;
using Brimeto.Ssi.Interfaces.Gnss.Positioning;
using Brimeto.Ssi.Interfaces.Gnss.Rtk;
using RTKErrorStatusProxy = Brimeto.Ssi.DriverProxy.Gnss.Wrapper.RTKErrorStatusProxy;

namespace AntennaBridge
{
	/// <summary>
	/// Serves both as the driver's position callback and as the bridge object whose queue and
	/// handler are supplied from outside.
	/// </summary>
	internal class PositionListener : IPositionListenerProxy, IListenerBridge<PositioningObservationEventArgs>
	{
		/// <summary>
		/// Target of every converted update. Its Sensor is also the source of the RTK survey
		/// interface and the error log. While it is null, updates are converted and then discarded.
		/// </summary>
		private IEventInvokeQueue<PositioningObservationEventArgs> _eventInvokeQueue;

		/// <summary>
		/// Stored for the bridge contract only; onPositionUpdate delivers through the queue and
		/// never invokes this handler.
		/// </summary>
		private EventHandler<PositioningObservationEventArgs> _eventHandler;

		/// <summary>
		/// Convert first, then look up an optional datum transformation, then enqueue. A failure
		/// while fetching the transformation is logged and reported, but the update is still
		/// enqueued without transformation.
		/// </summary>
		public override void onPositionUpdate(PositioningObservationUpdateProxy positioningObservationUpdate)
		{
			// Conversion runs before any queue check, so it costs the same whether or not a queue
			// is attached.
			ObservationContainer observationContainer = ConvertObservations(positioningObservationUpdate.getObservations());
			DatumTransformation datumTransformation = null;
			try
			{
				// With no queue, the null-conditional yields null, and the update goes out
				// untransformed.
				ISsiRtkSurvey ssiRtkSurvey = EventInvokeQueue?.Sensor.GetInterface<ISsiRtkSurvey>();
				if (ssiRtkSurvey != null)
				{
					// A null SurveySettings also yields a null transformation, without throwing.
					IDatumTransformationTimeDependent datumTransformationTimeDependent = ssiRtkSurvey.SurveySettings?.DatumTransformation;
					// Only the concrete DatumTransformation type is used. Any other implementation
					// of the time-dependent interface becomes null here, which means no
					// transformation.
					datumTransformation = datumTransformationTimeDependent as DatumTransformation;
				}
			}
			catch (Exception ex)
			{
				// Only the transformation lookup is guarded; exceptions from conversion or
				// enqueueing are not caught here.
				EventInvokeQueue?.Sensor.ErrorLog("IPositionListenerProxy", ex, "Get DatumTransformation");
				// The exception is swallowed after notification, so control falls through to
				// enqueue the untransformed container.
				EventHandlerExceptionNotifier.Instance.OnExceptionOccured(this, ex);
			}
			// The queue reference is read into a local once, so the null check and Enqueue act on
			// the same object.
			IEventInvokeQueue<PositioningObservationEventArgs> eventInvokeQueue = EventInvokeQueue;
			if (eventInvokeQueue != null)
			{
				// When a transformation exists, it receives the sensor and the converted
				// container, and its returned container becomes the event payload. Otherwise the
				// container is wrapped as is.
				eventInvokeQueue.Enqueue((datumTransformation != null) ? new PositioningObservationEventArgs(datumTransformation.TransformObservations(EventInvokeQueue.Sensor, observationContainer)) : new PositioningObservationEventArgs(observationContainer));
			}
		}

		/// <summary>
		/// Walks the proxy's observation vector in order. Each entry is dispatched on its type tag
		/// and becomes one managed observation, added to a new container in the same order. Tags
		/// with no branch below are skipped, and an empty vector gives an empty container. It is
		/// static and touches no listener state, so it can be called without an instance.
		/// </summary>
		public static ObservationContainer ConvertObservations(GNSSObservationContainerProxy observationContainerProxy)
		{
			// Declared outside the loop but reset to the epoch in each GPS-time branch, so several
			// time entries never build on each other.
			DateTime dateTime = default(DateTime);
			IGNSSObservationVector observations = observationContainerProxy.getObservations();
			ObservationContainer observationContainer = new ObservationContainer();
			// The using block disposes the native-backed enumerator even when a conversion in the
			// loop throws.
			using (IGNSSObservationVector.IGNSSObservationVectorEnumerator enumerator = observations.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					IGNSSObservationProxy current = enumerator.Current;
					GNSSObservationTypeProxy observationType = current.getObservationType();
					if (observationType == GNSSObservationTypeProxy.OT_Coordinate)
					{
						// Each branch downcasts through the matching static accessor on
						// IGNSSObservationProxy, relying on the type tag just checked.
						ICoordinateObservationProxy coordinateObservation = IGNSSObservationProxy.getCoordinateObservation(current);
						// Coordinates is built in longitude, latitude, height order, read from the
						// same coordinate object three times.
						observationContainer.Add(new CoordinateObservation(new Coordinates(coordinateObservation.getCoordinates().getLongitude(), coordinateObservation.getCoordinates().getLatitude(), coordinateObservation.getCoordinates().getHeight())));
						continue;
					}
					if (observationType == GNSSObservationTypeProxy.OT_GPSTime)
					{
						IGPSTimeObservationProxy gpsTimeObservation = IGNSSObservationProxy.getGPSTimeObservation(current);
						// The base is midnight 1970-01-01 with DateTimeKind unspecified.
						dateTime = new DateTime(1970, 1, 1, 0, 0, 0);
						// The raw time is taken as seconds after that base. For example, 86400.5
						// gives 1970-01-02 00:00:00.5. The UTC offset is stored beside the time
						// and is not added to it.
						observationContainer.Add(new GpsTimeObservation(dateTime.AddSeconds(gpsTimeObservation.getGPSTime()), gpsTimeObservation.getGPSUTCOffset()));
						continue;
					}
					if (observationType == GNSSObservationTypeProxy.OT_SolutionType)
					{
						ISolutionTypeObservationProxy solutionTypeObservation = IGNSSObservationProxy.getSolutionTypeObservation(current);
						// The proxy solution type is translated to the managed enum through
						// SolutionTypeMap.
						observationContainer.Add(new SolutionTypeObservation(MappingTable<SolutionTypeMap, SolutionType, SolutionTypeProxy>.Map.MapValueToKey(solutionTypeObservation.getSolutionType())));
						continue;
					}
					if (observationType == GNSSObservationTypeProxy.OT_Precision)
					{
						IPrecisionObservationProxy precisionObservation = IGNSSObservationProxy.getPrecisionObservation(current);
						// Horizontal precision comes first, then vertical. The same order is used
						// for ground precision.
						observationContainer.Add(new PrecisionObservation(precisionObservation.getHorizontalPrecision(), precisionObservation.getVerticalPrecision()));
						continue;
					}
					if (observationType == GNSSObservationTypeProxy.OT_CorrectionAge)
					{
						// The age is read as seconds. For example, 2.5 becomes a TimeSpan of 2.5
						// seconds.
						TimeSpan age = TimeSpan.FromSeconds(IGNSSObservationProxy.getCorrectionAgeObservation(current).getAge());
						observationContainer.Add(new CorrectionAgeObservation(age));
						continue;
					}
					if (observationType == GNSSObservationTypeProxy.OT_DilutionOfPrecision)
					{
						IDilutionOfPrecisionObservationProxy dilutionOfPrecisionObservation = IGNSSObservationProxy.getDilutionOfPrecisionObservation(current);
						// Three values in HDOP, VDOP, PDOP order. The extended variant below adds
						// GDOP and TDOP after them.
						observationContainer.Add(new DilutionOfPrecisionObservation(dilutionOfPrecisionObservation.getHDOP(), dilutionOfPrecisionObservation.getVDOP(), dilutionOfPrecisionObservation.getPDOP()));
						continue;
					}
					if (observationType == GNSSObservationTypeProxy.OT_Epoch)
					{
						IEpochObservationProxy epochObservation = IGNSSObservationProxy.getEpochObservation(current);
						// The epoch value is passed through unchanged.
						observationContainer.Add(new EpochObservation(epochObservation.getEpoch()));
						continue;
					}
					if (observationType == GNSSObservationTypeProxy.OT_ExtendedDilutionOfPrecision)
					{
						IExtendedDilutionOfPrecisionObservationProxy extendedDilutionOfPrecisionObservation = IGNSSObservationProxy.getExtendedDilutionOfPrecisionObservation(current);
						observationContainer.Add(new ExtendedDilutionOfPrecisionObservation(extendedDilutionOfPrecisionObservation.getHDOP(), extendedDilutionOfPrecisionObservation.getVDOP(), extendedDilutionOfPrecisionObservation.getPDOP(), extendedDilutionOfPrecisionObservation.getGDOP(), extendedDilutionOfPrecisionObservation.getTDOP()));
						continue;
					}
					if (observationType == GNSSObservationTypeProxy.OT_ReferenceSystem)
					{
						IReferenceSystemObservationProxy referenceSystemObservation = IGNSSObservationProxy.getReferenceSystemObservation(current);
						// The frame and the plate are translated through two separate tables, and
						// the epoch is passed unchanged.
						observationContainer.Add(new ReferenceSystemObservation(MappingTable<ReferenceFrameMap, ReferenceFrame, ReferenceFrameProxy>.Map.MapValueToKey(referenceSystemObservation.getReferenceFrame()), MappingTable<TectonicPlateTypeMap, TectonicPlate, TectonicPlateProxy>.Map.MapValueToKey(referenceSystemObservation.getTectonicPlate()), referenceSystemObservation.getEpoch()));
						continue;
					}
					if (observationType == GNSSObservationTypeProxy.OT_RMS)
					{
						IRMSObservationProxy rmsObservation = IGNSSObservationProxy.getRMSObservation(current);
						// A single RMS value is copied as is.
						observationContainer.Add(new RmsObservation(rmsObservation.getRMS()));
						continue;
					}
					if (observationType == GNSSObservationTypeProxy.OT_RatioAtInitialization)
					{
						IRatioAtInitializationObservationProxy ratioAtInitializationObservation = IGNSSObservationProxy.getRatioAtInitializationObservation(current);
						// A single ratio value is copied unchanged.
						observationContainer.Add(new RatioAtInitializationObservation(ratioAtInitializationObservation.getRatio()));
						continue;
					}
					if (observationType == GNSSObservationTypeProxy.OT_RTKStatus)
					{
						IRTKStatusObservationProxy rtkStatusObservation = IGNSSObservationProxy.getRTKStatusObservation(current);
						// The proxy error status is translated to the managed enum through
						// RtkErrorStatusMap.
						observationContainer.Add(new RtkStatusObservation(MappingTable<RtkErrorStatusMap, RTKErrorStatus, RTKErrorStatusProxy>.Map.MapValueToKey(rtkStatusObservation.getRTKErrorStatus())));
						continue;
					}
					if (observationType == GNSSObservationTypeProxy.OT_Satellites)
					{
						ISatellitesObservationProxy satellitesObservation = IGNSSObservationProxy.getSatellitesObservation(current);
						// Only the satellite count is carried over.
						observationContainer.Add(new SatellitesObservation(satellitesObservation.getNumberOfSatellites()));
						continue;
					}
					if (observationType == GNSSObservationTypeProxy.OT_GroundCoordinate)
					{
						IGroundCoordinateObservationProxy groundCoordinateObservation = IGNSSObservationProxy.getGroundCoordinateObservation(current);
						// Ground coordinates use the same longitude, latitude, height order as
						// ordinary coordinates.
						observationContainer.Add(new GroundCoordinateObservation(new Coordinates(groundCoordinateObservation.getCoordinates().getLongitude(), groundCoordinateObservation.getCoordinates().getLatitude(), groundCoordinateObservation.getCoordinates().getHeight())));
						continue;
					}
					if (observationType == GNSSObservationTypeProxy.OT_GroundPrecision)
					{
						IGroundPrecisionObservationProxy groundPrecisionObservation = IGNSSObservationProxy.getGroundPrecisionObservation(current);
						observationContainer.Add(new GroundPrecisionObservation(groundPrecisionObservation.getHorizontalPrecision(), groundPrecisionObservation.getVerticalPrecision()));
						continue;
					}
					if (observationType == GNSSObservationTypeProxy.OT_IMUAlignmentStatus)
					{
						IIMUAlignmentStatusObservationProxy imuAlignmentStatusObservation = IGNSSObservationProxy.getIMUAlignmentStatusObservation(current);
						// The alignment state is translated through ImuAlignmentStatusMap.
						observationContainer.Add(new IMUAlignmentStatusObservation(MappingTable<ImuAlignmentStatusMap, IMUAlignmentStatus, IMUAlignmentStatusProxy>.Map.MapValueToKey(imuAlignmentStatusObservation.getIMUAlignmentStatus())));
						continue;
					}
					if (observationType == GNSSObservationTypeProxy.OT_GNSSTilt)
					{
						IGNSSTiltObservationProxy tiltObservation = IGNSSObservationProxy.getGNSSTiltObservation(current);
						// Unlike the other branches, this one fills properties by initializer; all
						// three angles are set.
						observationContainer.Add(new TiltObservation
						{
							Pitch = tiltObservation.getPitch(),
							Roll = tiltObservation.getRoll(),
							Yaw = tiltObservation.getYaw()
						});
						continue;
					}
					if (observationType == GNSSObservationTypeProxy.OT_TiltPrecision)
					{
						ITiltPrecisionObservationProxy tiltPrecisionObservation = IGNSSObservationProxy.getTiltPrecisionObservation(current);
						// The three precisions line up with the pitch, roll and yaw of the tilt
						// observation.
						observationContainer.Add(new TiltPrecisionObservation
						{
							PitchPrecision = tiltPrecisionObservation.getPitchPrecision(),
							RollPrecision = tiltPrecisionObservation.getRollPrecision(),
							YawPrecision = tiltPrecisionObservation.getYawPrecision()
						});
						continue;
					}
					if (observationType == GNSSObservationTypeProxy.OT_MagneticDisturbance)
					{
						IMagneticDisturbanceObservationProxy magneticDisturbanceObservation = IGNSSObservationProxy.getMagneticDisturbanceObservation(current);
						// Direction disturbance first, then strength disturbance.
						observationContainer.Add(new MagneticDisturbanceObservation(magneticDisturbanceObservation.getMagneticDirectionDisturbance(), magneticDisturbanceObservation.getMagneticStrengthDisturbance()));
						continue;
					}
					if (observationType == GNSSObservationTypeProxy.OT_Velocity)
					{
						IVelocityObservationProxy velocityObservation = IGNSSObservationProxy.getVelocityObservation(current);
						// Heading, horizontal and vertical, in that order.
						observationContainer.Add(new VelocityObservation(velocityObservation.getHeading(), velocityObservation.getHorizontal(), velocityObservation.getVertical()));
						continue;
					}
					if (observationType == GNSSObservationTypeProxy.OT_VCV)
					{
						IVCVObservationProxy vcvObservation = IGNSSObservationProxy.getVCVObservation(current);
						// Six components in xx, xy, xz, yy, yz, zz order, followed by the unit
						// variance.
						observationContainer.Add(new VCVObservation(vcvObservation.getVCVxx(), vcvObservation.getVCVxy(), vcvObservation.getVCVxz(), vcvObservation.getVCVyy(), vcvObservation.getVCVyz(), vcvObservation.getVCVzz(), vcvObservation.getUnitVariance()));
						continue;
					}
					if (observationType == GNSSObservationTypeProxy.OT_PositionSigma)
					{
						IPositionSigmaObservationProxy positionSigmaObservation = IGNSSObservationProxy.getPositionSigmaObservation(current);
						// Seven values in this order: sigma north, east and height, NE covariance,
						// semi-major axis, semi-minor axis, orientation.
						observationContainer.Add(new PositionSigmaObservation(positionSigmaObservation.getSigmaNorth(), positionSigmaObservation.getSigmaEast(), positionSigmaObservation.getSigmaHeight(), positionSigmaObservation.getCovarianceNE(), positionSigmaObservation.getSemiMajorAxis(), positionSigmaObservation.getSemiMinorAxis(), positionSigmaObservation.getOrientation()));
						continue;
					}
					if (observationType == GNSSObservationTypeProxy.OT_RTXPositionType)
					{
						IRTXPositionTypeObservationProxy rtxPositionTypeObservation = IGNSSObservationProxy.getRTXPositionTypeObservation(current);
						// The RTX position type is translated through RtxPositionTypeMap.
						observationContainer.Add(new RTXPositionTypeObservation(MappingTable<RtxPositionTypeMap, RTXPositionType, RTXPositionTypeProxy>.Map.MapValueToKey(rtxPositionTypeObservation.getRTXPositionType())));
						continue;
					}
					if (observationType == GNSSObservationTypeProxy.OT_RTXVelocity)
					{
						IRTXVelocityObservationProxy rtxVelocityObservation = IGNSSObservationProxy.getRTXVelocityObservation(current);
						// The three components are passed in X, Y, Z order.
						observationContainer.Add(new RTXVelocityObservation(rtxVelocityObservation.getX(), rtxVelocityObservation.getY(), rtxVelocityObservation.getZ()));
						continue;
					}
					// The check is inverted for the last known type. Any tag that matched none of
					// the branches above and is not geoid undulation is skipped here.
					if (observationType != GNSSObservationTypeProxy.OT_GeoidUndulation)
					{
						continue;
					}
					IGeoidUndulationObservationProxy geoidUndulationObservation = IGNSSObservationProxy.getGeoidUndulationObservation(current);
					// Only a geoid-undulation entry reaches this point.
					observationContainer.Add(new GeoidUndulationObservation(geoidUndulationObservation.getDeviation()));
				}
			}
			// The container is returned even when every entry was skipped.
			return observationContainer;
		}

		/// <summary>
		/// Assigned by the bridge owner; onPositionUpdate reads it on every callback.
		/// </summary>
		public IEventInvokeQueue<PositioningObservationEventArgs> EventInvokeQueue
		{
			get
			{
				return _eventInvokeQueue;
			}
			set
			{
				_eventInvokeQueue = value;
			}
		}

		/// <summary>
		/// A plain accessor pair over _eventHandler.
		/// </summary>
		public EventHandler<PositioningObservationEventArgs> EventHandler
		{
			get
			{
				return _eventHandler;
			}
			set
			{
				_eventHandler = value;
			}
		}

		/// <summary>
		/// Declares no pairs of its own. How lookups through it behave is left entirely to
		/// MappingTable.
		/// </summary>
		private class SolutionTypeMap : MappingTable<SolutionTypeMap, SolutionType, SolutionTypeProxy>
		{
		}

		/// <summary>
		/// Like the solution-type table, it adds no pairs in this class.
		/// </summary>
		private class RtxPositionTypeMap : MappingTable<RtxPositionTypeMap, RTXPositionType, RTXPositionTypeProxy>
		{
		}

		/// <summary>
		/// Adds no pairs here; frame and plate lookups in ReferenceSystemObservation depend on it.
		/// </summary>
		private class TectonicPlateTypeMap : MappingTable<TectonicPlateTypeMap, TectonicPlate, TectonicPlateProxy>
		{
		}

		/// <summary>
		/// Pairs each managed alignment state with its proxy value. Lookups run from the proxy
		/// value back to the managed key.
		/// </summary>
		private class ImuAlignmentStatusMap : MappingTable<ImuAlignmentStatusMap, IMUAlignmentStatus, IMUAlignmentStatusProxy>
		{
			/// <summary>
			/// Five pairs. The proxy name IMUAS_Unitialized is used exactly as the proxy declares
			/// it.
			/// </summary>
			protected override void Fill()
			{
				Add(IMUAlignmentStatus.Uninitialized, IMUAlignmentStatusProxy.IMUAS_Unitialized);
				Add(IMUAlignmentStatus.CoarseLeveling, IMUAlignmentStatusProxy.IMUAS_CoarseLeveling);
				Add(IMUAlignmentStatus.Aligned, IMUAlignmentStatusProxy.IMUAS_Aligned);
				Add(IMUAlignmentStatus.DegradedSolution, IMUAlignmentStatusProxy.IMUAS_DegradedSolution);
				Add(IMUAlignmentStatus.FullNavigationMode, IMUAlignmentStatusProxy.IMUAS_FullNavigationMode);
			}
		}

		/// <summary>
		/// Fifteen error states, each managed value paired with one proxy value. A proxy status
		/// absent from this list is handled by MappingTable, not here.
		/// </summary>
		private class RtkErrorStatusMap : MappingTable<RtkErrorStatusMap, RTKErrorStatus, RTKErrorStatusProxy>
		{
			/// <summary>
			/// Each Add is key first, then value. MapValueToKey in ConvertObservations searches by
			/// the second argument.
			/// </summary>
			protected override void Fill()
			{
				Add(RTKErrorStatus.RadioLinkDown, RTKErrorStatusProxy.RTKES_RadioLinkDown);
				Add(RTKErrorStatus.NoBaseStation, RTKErrorStatusProxy.RTKES_NoBaseStation);
				Add(RTKErrorStatus.DataNotSynced, RTKErrorStatusProxy.RTKES_DataNotSynced);
				Add(RTKErrorStatus.NewBaseStationDetectedWait, RTKErrorStatusProxy.RTKES_NewBaseStationDetectedWait);
				Add(RTKErrorStatus.LowRefStationSVSignalStrength, RTKErrorStatusProxy.RTKES_LowRefStationSVSignalStrength);
				Add(RTKErrorStatus.LowRoverSVSignalStrength, RTKErrorStatusProxy.RTKES_LowRoverSVSignalStrength);
				Add(RTKErrorStatus.WaitingForL2BaseData, RTKErrorStatusProxy.RTKES_WaitingForL2BaseData);
				Add(RTKErrorStatus.WaitingForL2SVsAtRover, RTKErrorStatusProxy.RTKES_WaitingForL2SVsAtRover);
				Add(RTKErrorStatus.RMSExceedsLimit, RTKErrorStatusProxy.RTKES_RMSExceedsLimit);
				Add(RTKErrorStatus.PDOPExceedsMask, RTKErrorStatusProxy.RTKES_PDOPExceedsMask);
				Add(RTKErrorStatus.RTKUnableToInitialize, RTKErrorStatusProxy.RTKES_RTKUnableToInitialize);
				Add(RTKErrorStatus.LessThan5SVs, RTKErrorStatusProxy.RTKES_LessThan5SVs);
				Add(RTKErrorStatus.InsufficientAveraging, RTKErrorStatusProxy.RTKES_InsufficientAveraging);
				Add(RTKErrorStatus.InsufficientL2Measurement, RTKErrorStatusProxy.RTKES_InsufficientL2Measurement);
				Add(RTKErrorStatus.NoRTXOffshore, RTKErrorStatusProxy.RTKES_NoRTXOffshore);
			}
		}

		/// <summary>
		/// Reference frames from Off through Unknown, each managed frame paired with one proxy
		/// frame.
		/// </summary>
		private class ReferenceFrameMap : MappingTable<ReferenceFrameMap, ReferenceFrame, ReferenceFrameProxy>
		{
			/// <summary>
			/// Unknown is listed like any other frame, so a proxy Unknown maps to the managed
			/// Unknown.
			/// </summary>
			protected override void Fill()
			{
				Add(ReferenceFrame.Off, ReferenceFrameProxy.ReferenceFrame_Off);
				Add(ReferenceFrame.Nad83, ReferenceFrameProxy.ReferenceFrame_NAD83);
				Add(ReferenceFrame.Itrf88, ReferenceFrameProxy.ReferenceFrame_ITRF1988);
				Add(ReferenceFrame.Itrf89, ReferenceFrameProxy.ReferenceFrame_ITRF1989);
				Add(ReferenceFrame.Itrf90, ReferenceFrameProxy.ReferenceFrame_ITRF1990);
				Add(ReferenceFrame.Itrf91, ReferenceFrameProxy.ReferenceFrame_ITRF1991);
				Add(ReferenceFrame.Itrf92, ReferenceFrameProxy.ReferenceFrame_ITRF1992);
				Add(ReferenceFrame.Itrf93, ReferenceFrameProxy.ReferenceFrame_ITRF1993);
				Add(ReferenceFrame.Itrf94, ReferenceFrameProxy.ReferenceFrame_ITRF1994);
				Add(ReferenceFrame.Itrf96, ReferenceFrameProxy.ReferenceFrame_ITRF1996);
				Add(ReferenceFrame.Itrf97, ReferenceFrameProxy.ReferenceFrame_ITRF1997);
				Add(ReferenceFrame.Itrf2000, ReferenceFrameProxy.ReferenceFrame_ITRF2000);
				Add(ReferenceFrame.Itrf2005, ReferenceFrameProxy.ReferenceFrame_ITRF2005);
				Add(ReferenceFrame.Itrf2008, ReferenceFrameProxy.ReferenceFrame_ITRF2008);
				Add(ReferenceFrame.Nad83Csrs, ReferenceFrameProxy.ReferenceFrame_NAD83CSRS);
				Add(ReferenceFrame.Nad83Cors96, ReferenceFrameProxy.ReferenceFrame_NAD83CORS96);
				Add(ReferenceFrame.Etrs89, ReferenceFrameProxy.ReferenceFrame_ETRS89);
				Add(ReferenceFrame.Etrf2000R05, ReferenceFrameProxy.ReferenceFrame_ETRF2000R05);
				Add(ReferenceFrame.Gda94, ReferenceFrameProxy.ReferenceFrame_GDA94);
				Add(ReferenceFrame.Sirgas2000, ReferenceFrameProxy.ReferenceFrame_SIRGAS2000);
				Add(ReferenceFrame.Sirgas95, ReferenceFrameProxy.ReferenceFrame_SIRGAS95);
				Add(ReferenceFrame.SirgasCon, ReferenceFrameProxy.ReferenceFrame_SIRGASCON);
				Add(ReferenceFrame.Nad83_2011, ReferenceFrameProxy.ReferenceFrame_NAD832011);
				Add(ReferenceFrame.Nad83Ma11, ReferenceFrameProxy.ReferenceFrame_NAD83MA11);
				Add(ReferenceFrame.Nad83Pa11, ReferenceFrameProxy.ReferenceFrame_NAD83PA11);
				Add(ReferenceFrame.Cgcs2000, ReferenceFrameProxy.ReferenceFrame_CGCS2000);
				Add(ReferenceFrame.NzGd2000, ReferenceFrameProxy.ReferenceFrame_NZGD2000);
				Add(ReferenceFrame.Itrf2014, ReferenceFrameProxy.ReferenceFrame_ITRF2014);
				Add(ReferenceFrame.Jgd2000, ReferenceFrameProxy.ReferenceFrame_JGD2000);
				Add(ReferenceFrame.PosGar07, ReferenceFrameProxy.ReferenceFrame_POSGAR07);
				Add(ReferenceFrame.Rgf93V2, ReferenceFrameProxy.ReferenceFrame_RGF93v2);
				Add(ReferenceFrame.Est97, ReferenceFrameProxy.ReferenceFrame_EST97);
				Add(ReferenceFrame.Rgaf09, ReferenceFrameProxy.ReferenceFrame_RGAF09);
				Add(ReferenceFrame.Rgfg95, ReferenceFrameProxy.ReferenceFrame_RGFG95);
				Add(ReferenceFrame.RgNc91_93, ReferenceFrameProxy.ReferenceFrame_RGNC9193);
				Add(ReferenceFrame.Rgr92, ReferenceFrameProxy.ReferenceFrame_RGR92);
				Add(ReferenceFrame.RgTaaf07, ReferenceFrameProxy.ReferenceFrame_RGTAAF07);
				Add(ReferenceFrame.MagnaSirgas, ReferenceFrameProxy.ReferenceFrame_MAGNASIRGAS);
				Add(ReferenceFrame.Nad83Csrs2002, ReferenceFrameProxy.ReferenceFrame_NAD83CSRS2002);
				Add(ReferenceFrame.Nad83Csrs2010, ReferenceFrameProxy.ReferenceFrame_NAD83CSRS2010);
				Add(ReferenceFrame.Nad83Csrs97, ReferenceFrameProxy.ReferenceFrame_NAD83CSRS1997);
				Add(ReferenceFrame.Gda2020, ReferenceFrameProxy.ReferenceFrame_GDA2020);
				Add(ReferenceFrame.Unknown, ReferenceFrameProxy.ReferenceFrame_Unknown);
			}
		}
	}
}
