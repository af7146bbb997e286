/*
 * Decodes an encoded image held in blobOriginalImage with SkiaSharp, applies one operation per
 * method call and stores the result as a quality-100 JPEG in blobResizedImage. Every edit method
 * decodes blobOriginalImage afresh and none reads blobResizedImage, so calls do not stack: a
 * second call replaces the first result. A caller wanting several edits in a row must copy
 * blobResizedImage back into blobOriginalImage between calls. Most methods draw onto a new raster
 * surface, snapshot it, encode and decode the snapshot once, then encode it as JPEG.
 * GetOriginalImageSize only fills the two size fields.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using System.IO;
using Microsoft.Reporting.WinForms;
using System.Dynamic;

using System.Drawing.Printing;
using SkiaSharp;

namespace TalsaZo
{
    class clsResizeCropRotateWriteOnImage
    {
        /// <summary>
        /// Filled only by GetOriginalImageSize. The edit methods read the size from the image they
        /// decode and never update these fields.
        /// </summary>
        public Int32 iOriginalImageWidth;
        public Int32 iOriginalImageHeight;
        /// <summary>
        /// Input for every method. It must hold encoded image bytes that SkiaSharp can decode, and
        /// it must be set before any call.
        /// </summary>
        public byte[] blobOriginalImage;
        /// <summary>
        /// Output overwritten by each edit method, always as JPEG bytes at quality 100, whatever
        /// the input format was.
        /// </summary>
        public byte[] blobResizedImage;

        /// <summary>
        /// Decodes the whole image only to read its pixel size; a 1600x1200 image sets width 1600
        /// and height 1200.
        /// </summary>
        public void GetOriginalImageSize()
        {

            MemoryStream jpegStream = new MemoryStream(blobOriginalImage);

            SKBitmap bitmap = null;


            // SKManagedStream adapts the MemoryStream for Skia. The bitmap is decoded inside the
            // using block and then wrapped in an SKImage; every method below starts the same way.
            using (var stream = new SKManagedStream(jpegStream))
            {
                bitmap = SKBitmap.Decode(stream);
            }
            var skImage = SKImage.FromBitmap(bitmap);


            iOriginalImageWidth = Convert.ToInt32(skImage.Width);
            iOriginalImageHeight = Convert.ToInt32(skImage.Height);

        }

        /// <summary>
        /// Picks the target size in one of three ways and scales the whole image into it, without
        /// cropping. A nonzero dbResizePercentage wins and multiplies the passed width and height,
        /// not the image's own size. Otherwise KeepWidthAspectRatio chooses between fixing the
        /// width and deriving the height, or using both passed values as given.
        /// </summary>
        public void ResizeImage(Int32 iResizedImageWidth, Int32 iResizedImageHeight, double dbResizePercentage, Boolean KeepWidthAspectRatio)
        {
            MemoryStream jpegStream = new MemoryStream(blobOriginalImage);

            SKBitmap bitmap = null;


            using (var stream = new SKManagedStream(jpegStream))
            {
                bitmap = SKBitmap.Decode(stream);
            }
            var skImage = SKImage.FromBitmap(bitmap);


            Double dbHeight = Convert.ToDouble(skImage.Height);
            Double dbWidth = Convert.ToDouble(skImage.Width);


            Int32 iNewWidth = 800;
            Int32 iNewHeight = 600;




            if (dbResizePercentage != 0)
            {

                Double dbIresizedImageHeight = Convert.ToDouble(iResizedImageHeight);
                Double dbIresizedImageWidth = Convert.ToDouble(iResizedImageWidth);

                // Example: a requested 400x300 with 0.5 gives 200x150. Convert.ToInt32 rounds
                // halves to even, so 301 * 0.5 = 150.5 becomes 150.
                iNewHeight = Convert.ToInt32(dbIresizedImageHeight * dbResizePercentage);

                iNewWidth = Convert.ToInt32(dbIresizedImageWidth * dbResizePercentage);




            }
            else
            {
                if (KeepWidthAspectRatio)
                {
                    iNewWidth = iResizedImageWidth;
                    // Example: a 1600x1200 image with requested width 800 gives a ratio of 0.5 and
                    // a height of 600. iResizedImageHeight is not read in this branch.
                    Double dbRatio = Convert.ToDouble(iNewWidth) / dbWidth;

                    iNewHeight = Convert.ToInt32(dbHeight * dbRatio);
                }
                else
                {
                    // Both sizes come straight from the arguments, so a shape different from the
                    // original stretches the picture.
                    iNewWidth = iResizedImageWidth;
                    iNewHeight = iResizedImageHeight;
                }
            }







            SKImageInfo info = new SKImageInfo(iNewWidth, iNewHeight);

            SKSurface sKSurface = SKSurface.Create(info);
            var canvas = sKSurface.Canvas;
            // The white fill lies under any transparent source pixels, since the JPEG written at
            // the end has no alpha channel.
            canvas.Clear(SKColors.White);

            var paintSurface = new SKPaint();
            paintSurface.IsAntialias = true;
            paintSurface.FilterQuality = SKFilterQuality.High;

            // The destination rectangle covers the whole new surface, so Skia scales the source to
            // exactly iNewWidth by iNewHeight. The high filter quality smooths that scaling.
            sKSurface.Canvas.DrawImage(skImage, new SKRectI(0, 0, iNewWidth, iNewHeight), paintSurface);


            // The snapshot is encoded in Skia's default format, decoded back to a bitmap and only
            // then encoded as JPEG. Most methods below end with this same sequence.
            var skImageresized = sKSurface.Snapshot();
            var resizedBitmap = SKBitmap.Decode(skImageresized.Encode());
            sKSurface.Canvas.Flush();
            var resizedSkImage = SKImage.FromBitmap(resizedBitmap);
            // 100 is the top of Skia's 0 to 100 JPEG quality scale, which keeps compression loss
            // at its lowest.
            var qualitySpecificSKImageData = resizedSkImage.Encode(SKEncodedImageFormat.Jpeg, 100);
            var IOstream = qualitySpecificSKImageData.AsStream();
            var ms = new MemoryStream();
            IOstream.CopyTo(ms);
            this.blobResizedImage = ms.ToArray();

        }


        /// <summary>
        /// Draws a red outline 5 pixels wide on a copy of the image at the same size. The rectangle
        /// is given by its top-left corner plus its width and height, in image pixels.
        /// </summary>
        public void DrawRectangleOnImage(Int32 iRect_X_Ordinate, Int32 iRect_Y_Ordinate, Int32 iCropWidth, Int32 iCropHeight)
        {

            MemoryStream jpegStream = new MemoryStream(blobOriginalImage);

            SKBitmap bitmap = null;


            using (var stream = new SKManagedStream(jpegStream))
            {
                bitmap = SKBitmap.Decode(stream);
            }
            var skImage = SKImage.FromBitmap(bitmap);


            Int32 iImageHeight = skImage.Height;
            Int32 iImageWidth = skImage.Width;


            SKImageInfo info = new SKImageInfo(iImageWidth, iImageHeight);

            SKSurface sKSurface = SKSurface.Create(info);


            var paintSurface = new SKPaint();
            paintSurface.IsAntialias = true;
            paintSurface.FilterQuality = SKFilterQuality.High;

            sKSurface.Canvas.DrawImage(skImage, new SKRectI(0, 0, iImageWidth, iImageHeight), paintSurface);



            SKPaint skPaintRect = new SKPaint { Style = SKPaintStyle.Stroke, Color = SKColors.Red, StrokeWidth = 5 };
            // Skia centres the stroke on the edges, so it reaches 2.5 pixels inside and outside.
            // Example: (20, 30, 200, 100) outlines x 20 to 220 and y 30 to 130.
            var rect = SKRect.Create(iRect_X_Ordinate, iRect_Y_Ordinate, iCropWidth, iCropHeight);
            sKSurface.Canvas.DrawRect(rect, skPaintRect);


            var skimageWithDrawedRectangle = sKSurface.Snapshot();
            var bitmapWithRectangle = SKBitmap.Decode(skimageWithDrawedRectangle.Encode());
            sKSurface.Canvas.Flush();
            var BitmapAsSkImage = SKImage.FromBitmap(bitmapWithRectangle);
            var skImageQualitySettings = BitmapAsSkImage.Encode(SKEncodedImageFormat.Jpeg, 100);
            var IOstream = skImageQualitySettings.AsStream();
            var ms = new MemoryStream();
            IOstream.CopyTo(ms);
            this.blobResizedImage = ms.ToArray();

        }




        /// <summary>
        /// Adds a solid frame iBorder_Width pixels thick on all four sides of the image.
        /// </summary>
        public void DrawBorderAroundImage(Int32 iBorder_Width, string strBorderColor, Int32 iCropWidth, Int32 iCropHeight)
        {

            MemoryStream jpegStream = new MemoryStream(blobOriginalImage);

            SKBitmap bitmap = null;


            using (var stream = new SKManagedStream(jpegStream))
            {
                bitmap = SKBitmap.Decode(stream);
            }
            var skImage = SKImage.FromBitmap(bitmap);


            Int32 iImageHeight = skImage.Height;
            Int32 iImageWidth = skImage.Width;



            // Each dimension gains the border twice; a 100x80 image with a border of 10 gives a
            // 120x100 surface.
            SKImageInfo info = new SKImageInfo(iImageWidth + (iBorder_Width * 2), iImageHeight + (iBorder_Width * 2));

            SKSurface sKSurface = SKSurface.Create(info);
            var canvasBorder = sKSurface.Canvas;

            // The whole surface is filled with this colour, and the image drawn next covers all
            // but the frame. Names must match exactly and are case-sensitive, so "black" in lower
            // case gives white.
            if (strBorderColor == "Black")
            {
                canvasBorder.Clear(SKColors.Black);
            }
            else if (strBorderColor == "Red")
            {
                canvasBorder.Clear(SKColors.Red);
            }
            else if (strBorderColor == "Blue")
            {
                canvasBorder.Clear(SKColors.Blue);
            }
            else if (strBorderColor == "Green")
            {
                canvasBorder.Clear(SKColors.Green);
            }
            else
            {
                canvasBorder.Clear(SKColors.White);
            }





            var paintSurface = new SKPaint();
            paintSurface.IsAntialias = true;
            paintSurface.FilterQuality = SKFilterQuality.High;

            // SKRectI takes left, top, right, bottom, so the image lands in (w, w) to (w+width,
            // w+height). Example: a 100x80 image with a 10 border is drawn into 10..110 by 10..90,
            // so it keeps its size and is centred.
            sKSurface.Canvas.DrawImage(skImage, new SKRectI(iBorder_Width, iBorder_Width, iBorder_Width + iImageWidth, iBorder_Width + iImageHeight), paintSurface);





            var skImageWithDrawedBorder = sKSurface.Snapshot();
            var bitmapWithBorder = SKBitmap.Decode(skImageWithDrawedBorder.Encode());
            sKSurface.Canvas.Flush();
            var BitmapAsSkImage = SKImage.FromBitmap(bitmapWithBorder);
            var skImageQualitySettings = BitmapAsSkImage.Encode(SKEncodedImageFormat.Jpeg, 100);
            var IOstream = skImageQualitySettings.AsStream();
            var ms = new MemoryStream();
            IOstream.CopyTo(ms);
            this.blobResizedImage = ms.ToArray();

        }



        /// <summary>
        /// Cuts a region straight out of the decoded image and encodes it as JPEG, with no drawing
        /// surface.
        /// </summary>
        public void CropImage(Int32 iRect_X_Ordinate, Int32 iRect_Y_Ordinate, Int32 iCropWidth, Int32 iCropHeight)
        {

            MemoryStream jpegStream = new MemoryStream(blobOriginalImage);

            SKBitmap bitmap = null;


            using (var stream = new SKManagedStream(jpegStream))
            {
                bitmap = SKBitmap.Decode(stream);
            }
            var skImage = SKImage.FromBitmap(bitmap);


            Int32 iImageHeight = skImage.Height;
            Int32 iImageWidth = skImage.Width;




            // The region shrinks by 5 pixels on every side: (20, 30, 200, 100) becomes 190x90
            // starting at (25, 35). With the same arguments as DrawRectangleOnImage, this stays
            // clear of that method's red stroke, which reaches 2.5 pixels inward. Width and height
            // must exceed 10 for the region to have any size.
            var subsetBounds = SKRectI.Create(iRect_X_Ordinate + 5, iRect_Y_Ordinate + 5, iCropWidth - 10, iCropHeight - 10);


            var skSubsetImage = skImage.Subset(subsetBounds);

            var skSubsetImageQualitySettings = skSubsetImage.Encode(SKEncodedImageFormat.Jpeg, 100);
            var IOstream = skSubsetImageQualitySettings.AsStream();


            var ms = new MemoryStream();
            IOstream.CopyTo(ms);
            this.blobResizedImage = ms.ToArray();

        }



        /// <summary>
        /// Draws a red circle outline, 5 pixels wide and of radius circRadius, centred on the
        /// image; any part outside the surface is cut off.
        /// </summary>
        public void DrawCircleOnImage(float circRadius)
        {

            MemoryStream jpegStream = new MemoryStream(blobOriginalImage);

            SKBitmap bitmap = null;


            using (var stream = new SKManagedStream(jpegStream))
            {
                bitmap = SKBitmap.Decode(stream);
            }
            var skImage = SKImage.FromBitmap(bitmap);


            Int32 iImageHeight = skImage.Height;
            Int32 iImageWidth = skImage.Width;


            SKImageInfo info = new SKImageInfo(iImageWidth, iImageHeight);

            SKSurface sKSurface = SKSurface.Create(info);


            var paintSurface = new SKPaint();
            paintSurface.IsAntialias = true;
            paintSurface.FilterQuality = SKFilterQuality.High;

            sKSurface.Canvas.DrawImage(skImage, new SKRectI(0, 0, iImageWidth, iImageHeight), paintSurface);



            SKPaint skPaintCircle = new SKPaint { Style = SKPaintStyle.Stroke, Color = SKColors.Red, StrokeWidth = 5 };

            // The integer division happens before the conversion to float, so a 101-pixel-wide
            // image gets a centre x of 50, not 50.5.
            float circleXposMiddle = iImageWidth / 2;
            float circleYposMiddle = iImageHeight / 2;

            SKPoint skPointMiddle = new SKPoint(circleXposMiddle, circleYposMiddle);

            sKSurface.Canvas.DrawCircle(skPointMiddle, circRadius, skPaintCircle);


            var skimageWithDrawedRectangle = sKSurface.Snapshot();
            var bitmapWithRectangle = SKBitmap.Decode(skimageWithDrawedRectangle.Encode());
            sKSurface.Canvas.Flush();
            var BitmapAsSkImage = SKImage.FromBitmap(bitmapWithRectangle);
            var skImageQualitySettings = BitmapAsSkImage.Encode(SKEncodedImageFormat.Jpeg, 100);
            var IOstream = skImageQualitySettings.AsStream();
            var ms = new MemoryStream();
            IOstream.CopyTo(ms);
            this.blobResizedImage = ms.ToArray();

        }



        /// <summary>
        /// The output has the same pixel size as the input and is re-encoded as JPEG at quality
        /// 100.
        /// </summary>
        public void DrawTrapezoidOnImage()
        {

            MemoryStream jpegStream = new MemoryStream(blobOriginalImage);

            SKBitmap bitmap = null;


            using (var stream = new SKManagedStream(jpegStream))
            {
                bitmap = SKBitmap.Decode(stream);
            }
            var skImage = SKImage.FromBitmap(bitmap);


            Int32 iImageHeight = skImage.Height;
            Int32 iImageWidth = skImage.Width;


            SKImageInfo info = new SKImageInfo(iImageWidth, iImageHeight);

            SKSurface sKSurface = SKSurface.Create(info);


            var paintSurface = new SKPaint();
            paintSurface.IsAntialias = true;
            paintSurface.FilterQuality = SKFilterQuality.High;

            sKSurface.Canvas.DrawImage(skImage, new SKRectI(0, 0, iImageWidth, iImageHeight), paintSurface);



            SKPaint skPaintCircle = new SKPaint { Style = SKPaintStyle.Stroke, Color = SKColors.Red, StrokeWidth = 5 };

            float circleXposMiddle = iImageWidth / 2;
            float circleYposMiddle = iImageHeight / 2;

            SKPoint skPointMiddle = new SKPoint(circleXposMiddle, circleYposMiddle);




            var skimageWithDrawedRectangle = sKSurface.Snapshot();
            var bitmapWithRectangle = SKBitmap.Decode(skimageWithDrawedRectangle.Encode());
            sKSurface.Canvas.Flush();
            var BitmapAsSkImage = SKImage.FromBitmap(bitmapWithRectangle);
            var skImageQualitySettings = BitmapAsSkImage.Encode(SKEncodedImageFormat.Jpeg, 100);
            var IOstream = skImageQualitySettings.AsStream();
            var ms = new MemoryStream();
            IOstream.CopyTo(ms);
            this.blobResizedImage = ms.ToArray();

        }



        /// <summary>
        /// Turns the image by fRotationDegrees around its centre on a surface kept at the original
        /// width and height. Parts of the turned image that fall outside are cut off, and uncovered
        /// areas keep the cleared background. Example: a 400x200 image turned 90 degrees shows only
        /// a central 200x200 block, with 100-pixel uncovered strips on the left and right.
        /// </summary>
        public void RotateImage(float fRotationDegrees)
        {
            MemoryStream jpegStream = new MemoryStream(blobOriginalImage);

            SKBitmap bitmap = null;


            using (var stream = new SKManagedStream(jpegStream))
            {
                bitmap = SKBitmap.Decode(stream);
            }
            var skImage = SKImage.FromBitmap(bitmap);


            Int32 iImageHeight = skImage.Height;
            Int32 iImageWidth = skImage.Width;


            SKImageInfo info = new SKImageInfo(iImageWidth, iImageHeight);
            SKSurface sKSurface = SKSurface.Create(info);



            var TargetCanvas = sKSurface.Canvas;
            TargetCanvas.Clear(SKColors.White);
            // Clear with no colour replaces the white fill with transparent pixels. Those pixels
            // are the background that uncovered areas carry into the encodes below.
            TargetCanvas.Clear();

            // The pivot uses the bitmap's integer half-width and half-height. The rotation must be
            // set before DrawBitmap, because the canvas matrix only affects drawing done after it.
            TargetCanvas.RotateDegrees(fRotationDegrees, bitmap.Width / 2, bitmap.Height / 2);
            TargetCanvas.DrawBitmap(bitmap, new SKPoint());



            var skImageRotated = sKSurface.Snapshot();
            var RotatedBitmap = SKBitmap.Decode(skImageRotated.Encode());
            sKSurface.Canvas.Flush();
            var skImageReady = SKImage.FromBitmap(RotatedBitmap);
            var encodedIOdata = skImageReady.Encode(SKEncodedImageFormat.Jpeg, 100);
            var IOstream = encodedIOdata.AsStream();
            var ms = new MemoryStream();
            IOstream.CopyTo(ms);
            this.blobResizedImage = ms.ToArray();

        }



        /// <summary>
        /// Mirrors the image left to right. Scale(-1, 1) about the line x = width / 2 maps each x
        /// to twice the pivot minus x. The background is cleared to transparent, as in RotateImage.
        /// </summary>
        public void FlipImageVertical()
        {
            MemoryStream jpegStream = new MemoryStream(blobOriginalImage);

            SKBitmap bitmap = null;


            using (var stream = new SKManagedStream(jpegStream))
            {
                bitmap = SKBitmap.Decode(stream);
            }
            var skImage = SKImage.FromBitmap(bitmap);


            Int32 iImageHeight = skImage.Height;
            Int32 iImageWidth = skImage.Width;


            SKImageInfo info = new SKImageInfo(iImageWidth, iImageHeight);
            SKSurface sKSurface = SKSurface.Create(info);




            var TargetCanvas = sKSurface.Canvas;
            TargetCanvas.Clear(SKColors.White);
            TargetCanvas.Clear();

            // Example: for a 101-pixel-wide image the pivot is 50, so x maps to 100 - x. The
            // bitmap then spans -1 to 100: its first column falls off one edge and one column at
            // the other edge stays uncovered. Even widths line up exactly.
            TargetCanvas.Scale(-1, 1, bitmap.Width / 2, 0);
            TargetCanvas.DrawBitmap(bitmap, new SKPoint());



            var skImageRotated = sKSurface.Snapshot();
            var FlippedBitmap = SKBitmap.Decode(skImageRotated.Encode());
            sKSurface.Canvas.Flush();
            var skImageReady = SKImage.FromBitmap(FlippedBitmap);
            var encodedIOdata = skImageReady.Encode(SKEncodedImageFormat.Jpeg, 100);
            var IOstream = encodedIOdata.AsStream();
            var ms = new MemoryStream();
            IOstream.CopyTo(ms);
            this.blobResizedImage = ms.ToArray();

        }



        /// <summary>
        /// Mirrors the image top to bottom about y = height / 2.
        /// </summary>
        public void FlipImageHorizontal()
        {


            MemoryStream jpegStream = new MemoryStream(blobOriginalImage);

            SKBitmap bitmap = null;


            using (var stream = new SKManagedStream(jpegStream))
            {
                bitmap = SKBitmap.Decode(stream);
            }
            var skImage = SKImage.FromBitmap(bitmap);


            Int32 iImageHeight = skImage.Height;
            Int32 iImageWidth = skImage.Width;


            SKImageInfo info = new SKImageInfo(iImageWidth, iImageHeight);
            SKSurface sKSurface = SKSurface.Create(info);




            var TargetCanvas = sKSurface.Canvas;
            TargetCanvas.Clear(SKColors.White);

            // Only the white clear runs here, so with an odd height the pivot sits half a pixel
            // high and the single uncovered row is white. For example, a height of 101 gives pivot
            // 50 and maps the bitmap to rows -1 to 100.
            TargetCanvas.Scale(1, -1, 0, bitmap.Height / 2);

            TargetCanvas.DrawBitmap(bitmap, new SKPoint());



            var skImageRotated = sKSurface.Snapshot();
            var FlippedBitmap = SKBitmap.Decode(skImageRotated.Encode());
            sKSurface.Canvas.Flush();
            var skImageReady = SKImage.FromBitmap(FlippedBitmap);
            var encodedIOdata = skImageReady.Encode(SKEncodedImageFormat.Jpeg, 100);
            var IOstream = encodedIOdata.AsStream();
            var ms = new MemoryStream();
            IOstream.CopyTo(ms);
            this.blobResizedImage = ms.ToArray();

        }



        /// <summary>
        /// Draws one line of text on a copy of the image at the same size, with size, colour and
        /// position chosen from the arguments. strTextPosition must not be null, since ToUpper is
        /// called on it.
        /// </summary>
        public void WriteOnImage(string strTextOnImage, string strTextPosition, string TextColor, float WriteFontSize)
        {

            MemoryStream jpegStream = new MemoryStream(blobOriginalImage);

            SKBitmap bitmap = null;


            using (var stream = new SKManagedStream(jpegStream))
            {
                bitmap = SKBitmap.Decode(stream);
            }

            var skImage = SKImage.FromBitmap(bitmap);


            Int32 iImageHeight = skImage.Height;
            Int32 iImageWidth = skImage.Width;


            SKImageInfo info = new SKImageInfo(iImageWidth, iImageHeight);

            SKSurface sKSurface = SKSurface.Create(info);
            var paintSurface = new SKPaint();
            paintSurface.IsAntialias = true;
            paintSurface.FilterQuality = SKFilterQuality.High;

            sKSurface.Canvas.DrawImage(skImage, new SKRectI(0, 0, iImageWidth, iImageHeight), paintSurface);



            var typeface = SKTypeface.FromFamilyName("Arial");
            float TextFontSize = 30f;
            // The size is mapped as follows: 10 or less becomes 20, 72 or more becomes 72, and
            // anything in between is used as is. For example, 8 becomes 20, 11 stays 11 and 100
            // becomes 72.
            if (WriteFontSize <= 10f)
            {
                TextFontSize = 20f;
            }
            else if (WriteFontSize >= 72f)
            {
                TextFontSize = 72f;
            }
            else
            {
                TextFontSize = WriteFontSize;
            }

            // Typeface and size are set on this paint before the position code runs, because the
            // RIGHT branch measures the text with it.
            var paint = new SKPaint();
            paint.Typeface = typeface;
            paint.TextSize = TextFontSize;
            paint.IsAntialias = true;


            // Colour names must match exactly and are case-sensitive.
            if (TextColor == "Gray")
            {
                paint.Color = new SKColor(128, 128, 128);
            }
            else if (TextColor == "Silver")
            {
                paint.Color = new SKColor(192, 192, 192);
            }
            else if (TextColor == "Olive")
            {
                paint.Color = new SKColor(128, 128, 0);
            }
            else if (TextColor == "Green")
            {
                paint.Color = new SKColor(0, 128, 0);
            }
            else if (TextColor == "Navy")
            {
                paint.Color = new SKColor(0, 0, 128);
            }
            else if (TextColor == "White")
            {
                paint.Color = new SKColor(255, 255, 255);
            }
            else if (TextColor == "Black")
            {
                paint.Color = new SKColor(0, 0, 0);
            }
            else if (TextColor == "Red")
            {
                paint.Color = new SKColor(255, 0, 0);
            }
            else if (TextColor == "Lime Green")
            {
                paint.Color = new SKColor(0, 255, 0);
            }
            else if (TextColor == "Blue")
            {
                paint.Color = new SKColor(0, 0, 255);
            }
            else if (TextColor == "Yellow")
            {
                paint.Color = new SKColor(255, 255, 0);
            }
            else if (TextColor == "Cyan")
            {
                paint.Color = new SKColor(0, 255, 255);
            }
            else if (TextColor == "Magenta")
            {
                paint.Color = new SKColor(255, 0, 255);
            }
            else
            {
                // Any other name falls back to the same yellow as "Yellow".
                paint.Color = new SKColor(255, 255, 0);
            }





            Int32 iTextXpos;
            Int32 iTextYpos;
            // Margin in pixels, used by every position below.
            Int32 iusableSpace = 5;

            iTextXpos = 10;
            // These values stay when strTextPosition matches none of the names, giving x 10 and a
            // baseline at y 0. Glyphs are drawn upward from the baseline, so they sit above the
            // top edge.
            iTextYpos = 0;

            ///////////////////////////
            //TOP              
            ///////////////////////////


            if (strTextPosition.ToUpper() == "TOP")
            {

                iTextXpos = 10;
                // DrawText takes y as the baseline, so font size plus the margin brings the text
                // just inside the top edge; size 30 gives a baseline of 35.
                iTextYpos = 0 + Convert.ToInt32(TextFontSize) + iusableSpace;

            }




            ///////////////////////////
            //TOP2              
            ///////////////////////////


            if (strTextPosition.ToUpper() == "TOP2")
            {
                // TOP is tested in its own if and this chain starts fresh, but the names differ,
                // so at most one branch sets the position.
                iTextXpos = 10;
                // A second line under TOP, two font sizes plus two margins down; size 30 gives a
                // baseline of 70.
                iTextYpos = 0 + (iusableSpace * 2) + Convert.ToInt32(TextFontSize) + Convert.ToInt32(TextFontSize);
            }



            ///////////////////////////
            //RIGHT              
            ///////////////////////////


            else if (strTextPosition.ToUpper() == "RIGHT")
            {

                // The text ends one margin short of the right edge.
                iTextXpos = iImageWidth - Convert.ToInt32(paint.MeasureText(strTextOnImage)) - iusableSpace;
                // Same baseline as TOP. MeasureText returns the text's width at this paint's size,
                // so for an 800-pixel image and text 200 wide, x = 595.
                iTextYpos = Convert.ToInt32(TextFontSize) + iusableSpace;
            }




            //////////////////////////
            //LEFT              
            //////////////////////////


            else if (strTextPosition.ToUpper() == "LEFT")
            {
                iTextXpos = 150;
                // Same baseline as BOTTOM, 5 pixels above the bottom edge, but starting at x 150.
                iTextYpos = iImageHeight - iusableSpace;
            }





            //////////////////////////
            //BOTTOM - 2              
            //////////////////////////


            else if (strTextPosition.ToUpper() == "BOTTOM2")
            {
                iTextXpos = 10;
                // One line above BOTTOM: for a height of 600 and size 30 the baseline is 600 - 10
                // - 30 = 560, against 595 for BOTTOM.
                iTextYpos = (iImageHeight - (iusableSpace * 2) - Convert.ToInt32(TextFontSize));
            }


            //////////////////////////
            //BOTTOM              
            //////////////////////////

            else if (strTextPosition.ToUpper() == "BOTTOM")
            {


                iTextXpos = 10;
                // The baseline sits 5 pixels above the bottom edge, and descenders of letters such
                // as g or p extend below it into that margin.
                iTextYpos = iImageHeight - iusableSpace;


            }





            // Text running past the surface edges is clipped; its width is not checked against the
            // image except in the RIGHT case.
            sKSurface.Canvas.DrawText(strTextOnImage, iTextXpos, iTextYpos, paint);



            var skImageWriteOnEncode = sKSurface.Snapshot();
            var resizedBitmap = SKBitmap.Decode(skImageWriteOnEncode.Encode());
            sKSurface.Canvas.Flush();
            var resizedSkImage = SKImage.FromBitmap(resizedBitmap);
            var qualitySpecificSKImageData = resizedSkImage.Encode(SKEncodedImageFormat.Jpeg, 100);
            var IOstream = qualitySpecificSKImageData.AsStream();
            var ms = new MemoryStream();
            IOstream.CopyTo(ms);
            this.blobResizedImage = ms.ToArray();

        }

    }
}
