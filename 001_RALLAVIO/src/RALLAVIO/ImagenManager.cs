/*
 * Makes three JPEG copies of one catalog image, each resized to a fixed height with the width
 * scaled by the same factor to keep the aspect ratio. The copies go into the small, mini and micro
 * subfolders next to the source. Every path is built from the data root, the catalog id and the
 * file name. A missing source makes the method return quietly, and any existing copy is
 * overwritten. Source and working bitmaps are released in the finally block.
 */
using System.IO;
using System.Windows;
using System.Drawing;
using System.Drawing.Imaging;

namespace RALLAVIO
{
    public static class ImagenManager
    {
        public static void CrearImagenesTamanos(string rutaDatos, string idCatalogo, string fileName)
        {
            // A missing source is not an error. The small, mini and micro subfolders are not
            // created here, so they must already exist for Save to succeed.
            if (!File.Exists(rutaDatos + "\\data\\" + idCatalogo .ToString()+ "\\images\\" + fileName)) return;
            int outputImageWidth = 0;
            int outputImageHeight = 0;
            int outputImageWidthB = 0;
            int outputImageHeightB = 0;
            int outputImageWidthC = 0;
            int outputImageHeightC = 0;
            float ratio = 1;
            Bitmap sourceImage;
            Bitmap outputImage = null;
            // Loaded before the try, so the finally block only runs once a source bitmap exists to
            // dispose.
            sourceImage = new Bitmap(Path.GetFullPath(rutaDatos + "\\data\\" + idCatalogo.ToString() + "\\images\\" + fileName));
            try
            {
                //CALCULAMOS DIMENSIONES PARA THUMBS DE 768 DE ALTO
                ratio = (float)768 / (float)sourceImage.Height;
                // Example: for a 1536x1024 source, ratio = 0.75, which gives 1152x768. The casts
                // truncate, so a width can come out one pixel short.
                outputImageWidth = (int)(sourceImage.Width * ratio);
                outputImageHeight = (int)(sourceImage.Height * ratio);
                //CALCULAMOS DIMENSIONES PARA THUMBS DE 50 DE ALTO
                ratio = (float)50 / (float)sourceImage.Height;
                // The B pair (height 50) is used for the micro folder, not the second save. For
                // the 1536x1024 example this gives 75x50.
                outputImageWidthB = (int)(sourceImage.Width * ratio);
                outputImageHeightB = (int)(sourceImage.Height * ratio);
                //CALCULAMOS DIMENSIONES PARA THUMBS DE 340 DE ALTO
                ratio = (float)340 / (float)sourceImage.Height;
                // The C pair (height 340) is used for the mini folder. For the 1536x1024 example
                // this gives 510x340.
                outputImageWidthC = (int)(sourceImage.Width * ratio);
                outputImageHeightC = (int)(sourceImage.Height * ratio);
                //CREAMOS LOS THUMBS
                outputImage = new Bitmap(sourceImage, outputImageWidth, outputImageHeight);
                // Any earlier copy is deleted first so the new file fully replaces it.
                if (File.Exists(rutaDatos + "\\data\\" + idCatalogo.ToString() + "\\images\\small\\" + fileName))
                    File.Delete(rutaDatos + "\\data\\" + idCatalogo.ToString() + "\\images\\small\\" + fileName);
                outputImage.Save(Path.GetFullPath(rutaDatos + "\\data\\" + idCatalogo.ToString() + "\\images\\small\\" + fileName), System.Drawing.Imaging.ImageFormat.Jpeg);
                // Each working bitmap is disposed before the variable is reused for the next size.
                outputImage.Dispose();
                //DETAIL
                outputImage = new Bitmap(sourceImage, outputImageWidthC, outputImageHeightC);
                if (File.Exists(rutaDatos + "\\data\\" + idCatalogo.ToString() + "\\images\\mini\\" + fileName))
                    File.Delete(rutaDatos + "\\data\\" + idCatalogo.ToString() + "\\images\\mini\\" + fileName);
                outputImage.Save(Path.GetFullPath(rutaDatos + "\\data\\" + idCatalogo.ToString() + "\\images\\mini\\" + fileName), System.Drawing.Imaging.ImageFormat.Jpeg);
                outputImage.Dispose();
                //CESTA
                outputImage = new Bitmap(sourceImage, outputImageWidthB, outputImageHeightB);
                if (File.Exists(rutaDatos + "\\data\\" + idCatalogo.ToString() + "\\images\\micro\\" + fileName))
                    File.Delete(rutaDatos + "\\data\\" + idCatalogo.ToString() + "\\images\\micro\\" + fileName);
                outputImage.Save(Path.GetFullPath(rutaDatos + "\\data\\" + idCatalogo.ToString() + "\\images\\micro\\" + fileName), System.Drawing.Imaging.ImageFormat.Jpeg);
                outputImage.Dispose();
            }
            finally
            {
                // Releases a working bitmap that an exception left undisposed between its creation
                // and its explicit Dispose.
                if (outputImage != null) outputImage.Dispose();
                sourceImage.Dispose();
            }
        }
    }
}
