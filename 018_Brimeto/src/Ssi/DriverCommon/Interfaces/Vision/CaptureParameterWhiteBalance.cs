/*
 * Holds the white balance type used by general, image, panoramic and video captures, along with
 * the types the caller lists as supported. The constructor records both values. IsSupported
 * searches the stored sequence for an exact enum match, and WhiteBalanceType is read and written
 * directly.
 */
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.Interfaces.Vision.CaptureParameter;
using Brimeto.Ssi.Interfaces.Vision.Image;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Vision
{
   public class CaptureParameterWhiteBalance : ICaptureParameterWhiteBalance, IGeneralCaptureParameter, IImageCaptureParameter, ICaptureParameter, IPanoramicCaptureParameter, IVideoCaptureParameter
   {
      /// <summary>
      /// Kept as the reference passed in, and each IsSupported call enumerates it again. An empty
      /// sequence therefore makes every type report as unsupported.
      /// </summary>
      private readonly IEnumerable<WhiteBalanceType> supportedTypes;
      private WhiteBalanceType whiteBalanceType;
      public CaptureParameterWhiteBalance(IEnumerable<WhiteBalanceType> supportedTypes, WhiteBalanceType defaultWhiteBalance)
      {
         this.supportedTypes = supportedTypes;
         this.WhiteBalanceType = defaultWhiteBalance;
      }

      public CaptureParameterType Type
      {
         get
         {
            return CaptureParameterType.WhiteBalance;
         }
      }
      public IEnumerable<WhiteBalanceType> ListSupportedWhiteBalanceTypes()
      {
         return this.supportedTypes;
      }

      public bool IsSupported(WhiteBalanceType whiteBalanceType)
      {
         return this.ListSupportedWhiteBalanceTypes().Contains<WhiteBalanceType>(whiteBalanceType);
      }

      public WhiteBalanceType WhiteBalanceType
      {
         get
         {
            return this.whiteBalanceType;
         }
         set
         {
            this.whiteBalanceType = value;
         }
      }
   }
}
