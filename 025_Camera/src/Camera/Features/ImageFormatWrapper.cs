/*
 * Presents a proxy image format as an ImageFormatBasic and keeps the proxy available through
 * ProxyObject. The format type is worked out once at construction by mapping the proxy's format
 * type through ImageFormatTypeMap.
 */
namespace Camera.Features
{
   using Brimeto.Ssi.Interfaces.Utilities;
   using Brimeto.Ssi.Interfaces.Vision.Image;
   using Brimeto.Ssi.DriverCommon;
   using Brimeto.Ssi.DriverCommon.Interfaces.Vision.Image;
   using Brimeto.Ssi.DriverProxy.Common.Bridge;
   using Brimeto.Ssi.DriverProxy.Vision.Wrapper;

   internal class ImageFormatWrapper : ImageFormatBasic, IProxyObjectHolder<IImageFormatProxy>
   {
      private readonly IImageFormatProxy _imageFormatProxy;

      public ImageFormatWrapper(IImageFormatProxy imageFormatProxy)
         : base(ImageFormatTypeMap.Map.MapValueToKey(imageFormatProxy.getFormatType()))
      {
         _imageFormatProxy = imageFormatProxy;
      }

      public IImageFormatProxy ProxyObject
      {
         get
         {
            return _imageFormatProxy;
         }
      }

      /// <summary>
      /// Four pairs: Jpeg, Bmp, Raw and H264, each linked to its proxy value. The constructor looks
      /// up in the value-to-key direction.
      /// </summary>
      public class ImageFormatTypeMap :
         MappingTable<ImageFormatTypeMap, ImageFormatType, ImageFormatTypeProxy>
      {
         protected override void Fill()
         {
            Add(ImageFormatType.Jpeg, ImageFormatTypeProxy.IFT_Jpeg);
            Add(ImageFormatType.Bmp, ImageFormatTypeProxy.IFT_Bmp);
            Add(ImageFormatType.Raw, ImageFormatTypeProxy.IFT_Raw);
            Add(ImageFormatType.H264, ImageFormatTypeProxy.IFT_H264);
         }
      }

      public void UpdateFromProxy()
      {
      }
   }
}
