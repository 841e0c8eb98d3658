using System.IO;
using System.Windows.Media.Imaging;

namespace PicturePortfolio.Silverlight
{
    public class HelperMethods
    {
        /// <summary>
        /// Makes an image that can be shown from the bytes of a photo.
        /// </summary>
        public static BitmapImage ConvertByteArrayToBitMapImage(byte[] imageInArray)
        {
            BitmapImage bitmapImage = new BitmapImage();
            bitmapImage.SetSource(new MemoryStream(imageInArray));
            return bitmapImage;
        }
    }
}
