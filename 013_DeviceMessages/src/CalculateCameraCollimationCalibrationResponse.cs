/*
 * Holds the result of function 18 on interface 27, a horizontal and a vertical angle, both TD64,
 * and moves it over the wire. ToBinaryStream writes the horizontal angle and then the vertical
 * one. ParseBinaryStream reads them back in that order and sets Parsed to Complete, or to Failed
 * before rethrowing any exception.
 */
using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Core.CommonTypes;
using Brimeto.Core.FileTransfer;
using Brimeto.Sally.CameraS;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace DeviceMessages
{
    /// <summary>
    /// Function Response
    /// </summary>
    [Response]
    internal class CalculateCameraCollimationCalibrationResponse : DeviceResponse<CalculateCameraCollimationCalibrationResponse>
    {
        /// <summary>
        /// Initialized to a fresh TD64, so a response built with the parameterless constructor can
        /// be written before any angle is set.
        /// </summary>
        private TD64 horizontalAngle = new TD64();

        private TD64 verticalAngle = new TD64();

        /// <summary>
        /// Same value as CalculateCameraCollimationCalibrationRequest.FunctionId; the two classes
        /// also return the same name and interface id.
        /// </summary>
        public const byte FunctionId = 18;
         
        public CalculateCameraCollimationCalibrationResponse()
        {
        }

        /// <summary>
        /// newHa fills HorizontalAngle and newVa fills VerticalAngle, which is also the order
        /// ToBinaryStream writes them.
        /// </summary>
        public CalculateCameraCollimationCalibrationResponse(TD64 newHa, TD64 newVa)
        {
            this.horizontalAngle = newHa;
            this.verticalAngle = newVa;
        }

        public TD64 HorizontalAngle
        {
            get
            {
                return this.horizontalAngle;
            }
            set
            {
                this.horizontalAngle = value;
            }
        }

        public TD64 VerticalAngle
        {
            get
            {
                return this.verticalAngle;
            }
            set
            {
                this.verticalAngle = value;
            }
        }

        [DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }

        public override byte Func_Id
        {
            get
            {
                return CalculateCameraCollimationCalibrationResponse.FunctionId;
            }
        }

        public override string Func_Name
        {
            get
            {
                return "CalculateCameraCollimationCalibration";
            }
        }

        public override byte Func_InterfaceId
        {
            get
            {
                return 27;
            }
        }

        /// <summary>
        /// Returns 0, matching the request of the same function.
        /// </summary>
        public override TU16 DefaultTimeOut
        {
            get
            {
                return 0;
            }
        }

        /// <param name="writer"> Write the data to this BinaryWriter.</param>  
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // The order is part of the format. Both fields are TD64, so swapping these two
                // lines would make a reader take the vertical angle as the horizontal one without
                // any error.
                this.horizontalAngle.ToBinaryStream(writer);
                this.verticalAngle.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }
        

        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // If this read throws, both angle fields keep their prior values and Parsed
                // becomes Failed. If the next read throws, only horizontalAngle has been replaced.
                Globals.UnPack<TD64>(reader, out this.horizontalAngle);
                Globals.UnPack<TD64>(reader, out this.verticalAngle);
                //set parsed state
                this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // Marks the failure before the exception leaves, so Parsed never stays at an
                // earlier state after a failed read.
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        } 
    }
}
