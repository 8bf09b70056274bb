/*
 * Converts positions between source-image pixels and the canvas pixels of an SKCanvasView, using
 * where and how large ImageData says the image is drawn in view units. The FromBodyPixel methods
 * go from image to canvas, and the ToBodyPixel methods go back, truncating to int.
 */
using ZalriNor.Models.Touch;
using SkiaSharp.Views.Forms;

namespace ZalriNor.Helpers
{
    public static class DrawingPageHelpers
    {
        public static float FromBodyPixelXToCop(SKCanvasView canvasView, ImageData ImageData, int px)
        {
            var clientWidthPoint = canvasView.Width;
            var bitmapWidthPixel = canvasView.CanvasSize.Width;
            
            var xDistanceOfBitmapFromLeftScreenPoint = ImageData.ImageXOnScreen;
            var sourceImageWidth = ImageData.ActualImageWidth;
            var ourImageScreenWidth = ImageData.ImageWidthOnScreen;

            // Scales px by the ratio of on-screen width to source width, adds the image's left
            // offset, then converts view units to canvas pixels. For a view 400 wide, a canvas 800
            // wide, and an image at 50 shown 300 wide from a 600-pixel source, px 200 gives (100 +
            // 50) × 2 = 300.
            return (float)(((px) * ourImageScreenWidth * bitmapWidthPixel / sourceImageWidth + (xDistanceOfBitmapFromLeftScreenPoint) * bitmapWidthPixel) / clientWidthPoint);
        }
        public static float FromBodyPixelYToCop(SKCanvasView canvasView, ImageData ImageData, int py)
        {
            var clientHeightPoint = canvasView.Height;
            var bitmapHeightPixel = canvasView.CanvasSize.Height;
            
            var yDistanceOfBitmapFromTopScreenPoint = ImageData.ImageYOnScreen;
            var sourceImageHeight = ImageData.ActualImageHeight;
            var ourImageScreenHeight = ImageData.ImageHeightOnScreen;
            
            return (float)((py * ourImageScreenHeight * bitmapHeightPixel / sourceImageHeight + (yDistanceOfBitmapFromTopScreenPoint) * bitmapHeightPixel) / clientHeightPoint);
        }
        public static int ToBodyPixelX(SKCanvasView canvasView, ImageData ImageData, float centerXOfPoint)
        {
            var clientWidthPoint = canvasView.Width;
            var bitmapWidthPixel = canvasView.CanvasSize.Width;
            
            var xDistanceOfBitmapFromLeftScreenPoint = ImageData.ImageXOnScreen;
            var sourceImageWidth = ImageData.ActualImageWidth;
            var ourImageScreenWidth = ImageData.ImageWidthOnScreen;

            // This is the inverse of the X mapping: 300 gives 300 × 400 / 800 − 50 = 100, and 100
            // × 600 / 300 = 200.
            return (int)(((centerXOfPoint * clientWidthPoint / bitmapWidthPixel) - xDistanceOfBitmapFromLeftScreenPoint) * sourceImageWidth / ourImageScreenWidth);
        }
        public static int ToBodyPixelY(SKCanvasView canvasView, ImageData ImageData, float centerYOfPoint)
        {
            return (int)(((centerYOfPoint * canvasView.Height  / canvasView.CanvasSize.Height) - ImageData.ImageYOnScreen) * ImageData.ActualImageHeight / ImageData.ImageHeightOnScreen);
        }
    }
}
