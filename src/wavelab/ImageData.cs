/*
 * Holds a grayscale image and its 2D wavelet coefficients, and moves data through a fixed
 * pipeline. A bitmap is loaded and optionally resized to a power-of-two square, then BitmapToData
 * averages it into imageData. A forward transform, run on the CPU or with CUDA depending on
 * gpuEnabled, fills transformedData, and the editing methods zero or shrink coefficients in place.
 * InvTransform renders the coefficients to imageWave, reconstructs imageData and renders it to
 * imageModif. Both arrays use the first index as the pixel row, matching the order pixels are read
 * from the bitmap buffer. SetFilter must run before any transform, ChangeScale sets the level
 * count, PrepareStretch sets the display bounds, and InitGPU must run before the GPU path is
 * enabled.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Globalization;
using ManagedCuda;
using ManagedCuda.BasicTypes;

namespace wtutor
{
    class ImageData
    {
        /// <summary>
        /// imageOrig is the source bitmap; imageWave is the coefficient picture built by
        /// DataToWave; imageModif is the reconstruction built by DataToBitmap.
        /// </summary>
        public Bitmap imageOrig, imageWave, imageModif;
        /// <summary>
        /// Filter preview pictures loaded by LoadPreview, which disposes the previous pair before
        /// replacing them.
        /// </summary>
        public Bitmap imagePreviewScale, imagePreviewWave;
        /// <summary>
        /// imageSize is width*height; all three are reset together whenever imageOrig is replaced.
        /// </summary>
        int width, height, imageSize;
        /// <summary>
        /// imageData holds gray levels, first the input and later the reconstruction;
        /// transformedData holds coefficients. In both, the first index advances once per image
        /// row.
        /// </summary>
        double[,] imageData, transformedData;

        /// <summary>
        /// Number of decomposition levels; each level halves both sides of the block processed.
        /// When it is 0, the level loops do nothing and the transforms only copy the data across.
        /// </summary>
        public int scale;

        /// <summary>
        /// Filter taps read by SetFilter in file order and stored reversed by TransposeFilters. FWT
        /// uses dlf and dhf, IWT uses rlf and rhf, and all four have the same length.
        /// </summary>
        double[] dlf, dhf, rlf, rhf;
        /// <summary>
        /// Percentile bounds found by PrepareStretch. Stretch uses the A pair for the top-left
        /// approximation block and the D pair for every other coefficient.
        /// </summary>
        double lowCoeffA, lowCoeffD, highCoeffA, highCoeffD;

        /// <summary>
        /// When true, FwdTransform and InvTransform call FWTGPU and IWTGPU, which need the context
        /// and kernels that InitGPU creates.
        /// </summary>
        public bool gpuEnabled;

        CudaContext context;
        CudaKernel convolve, iconvolve;
        
        // CUDA functions
        
        public bool IsCudaAvailable()
        {
            // True when at least one CUDA device is reported.
            return CudaContext.GetDeviceCount() > 0;
        }

        /// <summary>
        /// Creates a context on the default device and loads both kernels from fwt.ptx, resolved
        /// against the working directory; returns a line describing the device.
        /// </summary>
        public string InitGPU()
        {
            context = new CudaContext();
            convolve = context.LoadKernel("fwt.ptx", "convolve");
            iconvolve = context.LoadKernel("fwt.ptx", "iconvolve");
            return "GPU: " + context.GetDeviceName() + ", CUDA: " + context.GetDeviceComputeCapability();
        }

        // ImageData functions

        public ImageData(string path)
        {
            // Same steps as LoadImage(string): the arrays are sized from the bitmap, and their
            // contents stay zero until a transform runs.
            imageOrig = new Bitmap(path);

            width = imageOrig.Width;
            height = imageOrig.Height;
            imageSize = width * height;

            imageData = new double[width, height];
            transformedData = new double[width, height];
        }
        /// <summary>
        /// Replaces the source and reallocates both arrays for the new size, which discards any
        /// previous coefficients.
        /// </summary>
        public void LoadImage(string path)
        {
            imageOrig = new Bitmap(path);

            width = imageOrig.Width;
            height = imageOrig.Height;
            imageSize = width * height;

            imageData = new double[width, height];
            transformedData = new double[width, height];
        }
        public void LoadImage(Bitmap image)
        {
            imageOrig = image;

            width = imageOrig.Width;
            height = imageOrig.Height;
            imageSize = width * height;

            imageData = new double[width, height];
            transformedData = new double[width, height];
        }
        /// <summary>
        /// x &amp; (x - 1) clears the lowest set bit, so it is zero only for powers of two. For
        /// example, 12 &amp; 11 = 8 reports a wrong size, while 16 &amp; 15 = 0 does not.
        /// </summary>
        public bool IsWrongSize()
        {
            if ((width & (width - 1)) != 0 || (height & (height - 1)) != 0) return true;
            return false;
        }
        /// <summary>
        /// Finds the largest power of two not above the shorter side, starting from 2. The
        /// Bitmap(Image, int, int) constructor scales the whole picture into that square instead of
        /// cutting a region, so 300×200 becomes a 128×128 resampled image.
        /// </summary>
        public void CropImage()
        {
            int shorterSide = width > height ? height : width;
            int newSize = 2;
            while (newSize * 2 <= shorterSide) newSize *= 2;

            imageOrig = new Bitmap(imageOrig, newSize, newSize);
            width = newSize;
            height = newSize;
            imageSize = width * height;

            imageData = new double[width, height];
            transformedData = new double[width, height];
        }
        /// <summary>
        /// maxScale is floor(log2) of the shorter side, so 256 gives 8. An out-of-range request
        /// returns 0 and leaves scale unchanged; otherwise it stores the value and returns
        /// maxScale.
        /// </summary>
        public int ChangeScale(int scale)
        {
            int maxScale = (int)(Math.Log(width < height ? width : height) / Math.Log(2.0));
            if (scale < 1 || scale > maxScale) return 0;
            this.scale = scale;
            return maxScale;
        }
        /// <summary>
        /// Picks the file by family index into the name table plus a number that is filter+1, or
        /// filter+2 for family 2. Family 0 with filter 0 reads filters/haar1.flt; family 2 with
        /// filter 0 reads filters/sym2.flt.
        /// </summary>
        public void SetFilter(int family, int filter)
        {
            string[] filenames = { "haar", "daub", "sym", "coif", "biortho", "revbiortho", "meyer" };
            string[] lines = File.ReadAllLines("filters/" + filenames[family] + (family == 2 ? filter + 2 : filter + 1) + ".flt");

            // Expects four equal groups separated by three blank lines, so 4·L+3 lines give L
            // taps; for example, 11 lines give 2 taps per array.
            int filterLength = (lines.Length - 3) / 4;
            dlf = new double[filterLength];
            dhf = new double[filterLength];
            rlf = new double[filterLength];
            rhf = new double[filterLength];

            int coeffGroup = 0, index = 0;
            for (int i = 0; i < lines.Length; i++)
            {
                // A blank line ends the current group, and index restarts at 0 for the next array.
                if (lines[i] != "")
                {
                    switch (coeffGroup)
                    {
                        case 0:
                            dlf[index] = Double.Parse(lines[i], CultureInfo.InvariantCulture);
                            break;
                        case 1:
                            dhf[index] = Double.Parse(lines[i], CultureInfo.InvariantCulture);
                            break;
                        case 2:
                            rlf[index] = Double.Parse(lines[i], CultureInfo.InvariantCulture);
                            break;
                        case 3:
                            rhf[index] = Double.Parse(lines[i], CultureInfo.InvariantCulture);
                            break;
                    }
                    index++;
                } else
                {
                    index = 0;
                    coeffGroup += 1;
                }
            }
            TransposeFilters();
        }

        /// <summary>
        /// Reverses every array. FWT and IWT walk both data and filter forward, so the stored order
        /// makes each sum a convolution with the file taps.
        /// </summary>
        private void TransposeFilters()
        {
            int n = dlf.Length;
            double[] tdlf = new double[n];
            double[] tdhf = new double[n];
            double[] trlf = new double[n];
            double[] trhf = new double[n];

            for (int i = 0; i < dlf.Length; i++)
            {
                tdlf[i] = dlf[n - i - 1];
                tdhf[i] = dhf[n - i - 1];
                trlf[i] = rlf[n - i - 1];
                trhf[i] = rhf[n - i - 1];
            }

            dlf = tdlf;
            dhf = tdhf;
            rlf = trlf;
            rhf = trhf;
        }

        /// <summary>
        /// Uses the same numbering as SetFilter with different prefixes: the "s" picture goes to
        /// imagePreviewScale and the "w" picture to imagePreviewWave.
        /// </summary>
        public void LoadPreview(int family, int filter)
        {
            string[] filenames = { "haar", "db", "sym", "coif", "bi", "revbi", "meyer" };
            if (imagePreviewScale != null) imagePreviewScale.Dispose();
            if (imagePreviewWave != null) imagePreviewWave.Dispose();
            imagePreviewScale = new Bitmap("filters/img/" + filenames[family] + (family == 2 ? filter + 2 : filter + 1) + "s.png");
            imagePreviewWave = new Bitmap("filters/img/" + filenames[family] + (family == 2 ? filter + 2 : filter + 1) + "w.png");
        }
        public void PrepareStretch(bool prepareDetail = false)
        {
            // n is the side of the approximation block left after scale levels; width 256 with
            // scale 3 gives 32. Coefficients inside that top-left block go to areaApprox and all
            // others to areaDetail.
            int n = width / (int)Math.Pow(2, scale);
            double[] areaApprox = new double[n * n];
            double[] areaDetail = new double[imageSize - areaApprox.Length];
            int k1 = 0, k2 = 0;
            for (int i = 0; i < width; i++)
            {
                for (int j = 0; j < height; j++)
                {
                    if (i < n && j < n)
                    {
                        areaApprox[k1] = transformedData[i, j];
                        k1++;
                    }
                    else
                    {
                        areaDetail[k2] = transformedData[i, j];
                        k2++;
                    }
                }
            }
            // Index Length/100 clips 1% at each end. 1024 entries give indices 10 and 1013; with
            // fewer than 100 entries, integer division gives 0, so the bounds become the minimum
            // and maximum.
            int saturationLevel = 100;
            Array.Sort(areaApprox);
            lowCoeffA = areaApprox[areaApprox.Length / saturationLevel];
            highCoeffA = areaApprox[areaApprox.Length - 1 - areaApprox.Length / saturationLevel];

            Array.Sort(areaDetail);

            // Detail bounds change only on request; otherwise Stretch keeps the previous values,
            // which start at zero.
            if(prepareDetail)
            {
                lowCoeffD = areaDetail[areaDetail.Length / saturationLevel];
                highCoeffD = areaDetail[areaDetail.Length - 1 - areaDetail.Length / saturationLevel];
            }
        }

        /// <summary>
        /// Clamps x into [lowCoeff, highCoeff] and maps that range linearly onto 0..255. With
        /// bounds -10 and 30, x = 10 gives 255/40·20 = 127.5, and x = 50 clamps to 30, giving 255.
        /// </summary>
        private double Stretch(double x, bool isApprox)
        {
            double highLevel = 255;
            double lowLevel = 0;
            double highCoeff = isApprox ? highCoeffA : highCoeffD;
            double lowCoeff = isApprox ? lowCoeffA : lowCoeffD;
            double steepness = (highLevel - lowLevel) / (highCoeff - lowCoeff);
            return steepness * (Math.Min(highCoeff, Math.Max(lowCoeff, x)) - lowCoeff) + lowLevel;
        }

        /// <summary>
        /// Reads the locked 32bpp buffer as consecutive ints with rows of exactly width pixels; _j
        /// walks columns and _i walks rows. Gray is an integer mean, so (10,20,31) gives 61/3 = 20.
        /// </summary>
        unsafe private void BitmapToData()
        {
            BitmapData bData = imageOrig.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            int* p32 = (int*)bData.Scan0.ToPointer();
            int _i = 0, _j = 0;
            Color pixelOrig;
            for (int i = 0; i < imageSize; i++)
            {
                pixelOrig = Color.FromArgb(p32[i]);
                imageData[_i, _j] = (pixelOrig.R + pixelOrig.G + pixelOrig.B) / 3;
                _j++;
                if (_j == width)
                {
                    _j = 0;
                    _i++;
                }
            }
            imageOrig.UnlockBits(bData);
        }
        unsafe private void DataToWave()
        {
            // Each coefficient is stretched with the approximation bounds inside the top-left n×n
            // block and the detail bounds elsewhere. The result is clamped to 0..255 and written
            // as an opaque gray pixel.
            imageWave = new Bitmap(width, height, PixelFormat.Format32bppArgb);
            BitmapData bData = imageWave.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
            int* p32 = (int*)bData.Scan0.ToPointer();
            int _i = 0, _j = 0, color;
            int n = width / (int)Math.Pow(2, scale);
            for (int i = 0; i < imageSize; i++)
            {
                color = Math.Min(255, Math.Max(0, (int)Stretch(transformedData[_i, _j], _i < n && _j < n)));
                p32[i] = Color.FromArgb(color, color, color).ToArgb();
                _j++;
                if (_j == width)
                {
                    _j = 0;
                    _i++;
                }
            }
            imageWave.UnlockBits(bData);
        }
        
        /// <summary>
        /// Zeroes one n×n block at the given level, where n = width/2^scale and i is the row. Top
        /// clears rows 0..n-1 and columns n..2n-1, Right clears rows and columns n..2n-1, Left
        /// clears rows n..2n-1 and columns 0..n-1, and None clears the top-left block. With width
        /// 256 and scale 2, Top clears rows 0–63 and columns 64–127.
        /// </summary>
        public void RemoveWave(int scale, MainWindow.SelectedArea area)
        {
            int n = width / (int)Math.Pow(2, scale);
            switch(area)
            {
                case MainWindow.SelectedArea.Top:
                    for (int i = 0; i < n; i++)
                        for (int j = n; j < n * 2; j++)
                            transformedData[i,j] = 0;
                    break;
                case MainWindow.SelectedArea.Right:
                    for (int i = n; i < n * 2; i++)
                        for (int j = n; j < n * 2; j++)
                            transformedData[i,j] = 0;
                    break;
                case MainWindow.SelectedArea.Left:
                    for (int i = n; i < n * 2; i++)
                        for (int j = 0; j < n; j++)
                            transformedData[i,j] = 0;
                    break;
                case MainWindow.SelectedArea.None:
                    for (int i = 0; i < n; i++)
                        for (int j = 0; j < n; j++)
                            transformedData[i,j] = 0;
                    break;
            }
        }
        /// <summary>
        /// The threshold is the magnitude at position coeffNo in ascending order. Only strictly
        /// smaller magnitudes are zeroed, so values tied with the threshold survive. The returned
        /// mask marks the zeroed entries.
        /// </summary>
        public bool[,] SuppressWave(int level) // ilosc wyzerowanych wspolczynnikow w %
        {
            double[] sorted = new double[imageSize];
            for (int i = 0; i < width; i++)
            {
                for (int j = 0; j < height; j++)
                {
                    sorted[i + j * width] = Math.Abs(transformedData[i, j]);
                }
            }
            Array.Sort(sorted);
            // Division happens before multiplication, so 65536 pixels at level 50 give 655·50 =
            // 32750.
            int coeffNo = imageSize / 100 * level;
            double threshold = sorted[coeffNo];
            bool[,] isSuppressed = new bool[width, height];
            for (int i = 0; i < width; i++)
            {
                for (int j = 0; j < height; j++)
                {
                    if (Math.Abs(transformedData[i, j]) < threshold)
                    {
                        transformedData[i, j] = 0;
                        isSuppressed[i, j] = true;
                    }
                    else
                    {
                        isSuppressed[i, j] = false;
                    }
                }
            }
            return isSuppressed;
        }
        /// <summary>
        /// The threshold is sigma·sqrt(2 ln N), where N is the pixel count. For 256×256,
        /// sqrt(2·11.09) ≈ 4.71, so sigma 10 gives about 47.1. It is applied to every coefficient,
        /// including the approximation block.
        /// </summary>
        public void DenoiseWave(int sigma, bool hardThreshold = true)
        {
            double threshold = sigma * Math.Sqrt(2 * Math.Log(imageSize));
            if (hardThreshold)
            {
                for (int i = 0; i < width; i++)
                    for (int j = 0; j < height; j++)
                        if (Math.Abs(transformedData[i, j]) < threshold) transformedData[i, j] = 0;
            }
            else
            {
                // Soft mode reduces each magnitude by the threshold, floors it at 0 and keeps the
                // sign; with a threshold of 47.1, -60 becomes -12.9.
                for (int i = 0; i < width; i++)
                    for (int j = 0; j < height; j++)
                        transformedData[i, j] = Math.Sign(transformedData[i, j]) * Math.Max(0, Math.Abs(transformedData[i, j]) - threshold);
            }
        }

        /// <summary>
        /// Disposes any previous imageModif, then writes imageData as opaque gray, truncating each
        /// value and clamping it to 0..255.
        /// </summary>
        unsafe private void DataToBitmap()
        {
            if (imageModif != null) imageModif.Dispose();
            imageModif = new Bitmap(width, height, PixelFormat.Format32bppArgb);
            BitmapData bData = imageModif.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
            int* p32 = (int*)bData.Scan0.ToPointer();
            int _i = 0, _j = 0, color;
            for (int i = 0; i < imageSize; i++)
            {
                color = Math.Min(255, Math.Max(0, (int)imageData[_i, _j]));
                p32[i] = Color.FromArgb(color, color, color).ToArgb();
                _j++;
                if (_j == width)
                {
                    _j = 0;
                    _i++;
                }
            }
            imageModif.UnlockBits(bData);
        }

        /// <summary>
        /// Runs one level of 1D analysis in place, using circular convolution. offs = 30n keeps the
        /// modulo argument non-negative while half the filter length is under 30n. For n 8 and
        /// filter length 4, i = 0 reads data[6], [7], [0] and [1].
        /// </summary>
        public void FWT(double[] data)
        {
            int n = data.Length;
            int filterLength = dlf.Length;
            int halfn = n / 2;
            int halff = filterLength / 2;
            double l, h;

            int offs = n * 30;
            double[] resLow = new double[n];
            double[] resHigh = new double[n];

            for (int i = 0; i < n; i++)
            {
                l = 0;
                h = 0;
                for (int j = 0; j < filterLength; j++)
                {
                    l += data[(i - halff + j + offs) % n] * dlf[j];
                    h += data[(i - halff + j + offs) % n] * dhf[j];
                }
                resLow[i] = l;
                resHigh[i] = h;
            }

            // Keeps the even-indexed outputs, with lows in the first half and highs in the second.
            // This relies on the length being even.
            for (int i = 0; i < halfn; i++)
            {
                int k = i * 2;
                data[i] = resLow[k];
                data[halfn + i] = resHigh[k];
            }
        }
        /// <summary>
        /// Works on a copy, so imageData is left intact. Each level transforms only the top-left
        /// block, which halves every time: first along the second index for each row, then along
        /// the first index. An 8×8 image at scale 2 processes the whole 8×8 and then its 4×4 low
        /// block.
        /// </summary>
        public void FWT2D()
        {
            double[,] data = new double[width, height];
            for (int i = 0; i < width; i++)
            {
                for (int j = 0; j < height; j++)
                {
                    data[i, j] = imageData[i, j];
                }
            }

            double[] partCol;
            double[] partRow;
            for (int scaleIt = 0; scaleIt < scale; scaleIt++)
            {
                int divisor = 1 << scaleIt;
                int w = height / divisor;
                int h = width / divisor;
                partCol = new double[w];

                for (int i = 0; i < h; i++)
                {
                    for (int j = 0; j < partCol.Length; j++)
                        partCol[j] = data[i, j];
                    FWT(partCol);
                    for (int j = 0; j < partCol.Length; j++)
                        data[i, j] = partCol[j];
                }

                partRow = new double[h];

                for (int j = 0; j < w; j++)
                {
                    for (int i = 0; i < partRow.Length; i++)
                        partRow[i] = data[i, j];
                    FWT(partRow);
                    for (int i = 0; i < partRow.Length; i++)
                        data[i, j] = partRow[i];
                }
            }
            for (int i = 0; i < width; i++)
            {
                for (int j = 0; j < height; j++)
                {
                    transformedData[i, j] = data[i, j];
                }
            }
        }
        
        /// <summary>
        /// Inverts one FWT level: upsamples each half with zeros, circularly convolves the halves
        /// with rlf and rhf, and sums them. offs = 20n keeps the indices non-negative.
        /// </summary>
        public void IWT(double[] data)
        {
            int n = data.Length;
            int filterLength = rlf.Length;
            int halfn = n / 2;
            int halff = filterLength / 2;
            
            double l, h;
            int offs = n * 20;
            double[] resLow = new double[n];
            double[] resHigh = new double[n];
            double[] resAll = new double[n];
            for (int i = 0; i < halfn; i++)
            {
                int k = i * 2;
                resLow[k] = data[i];
                resLow[k + 1] = 0;
                resHigh[k] = data[halfn + i];
                resHigh[k + 1] = 0;
            }

            for (int i = 0; i < n; i++)
            {
                l = 0;
                h = 0;
                for (int j = 0; j < filterLength; j++)
                {
                    l += resLow[(i - halff + j + offs) % n] * rlf[j];
                    h += resHigh[(i - halff + j + offs) % n] * rhf[j];
                }
                resAll[i] = l + h;
            }


            // Rotating left by one sample (resAll[0] wraps to the end) aligns the output with the
            // samples FWT consumed.
            for (int i = 0; i < n - 1; i++)
            {
                data[i] = resAll[i + 1];
            }
            data[n - 1] = resAll[0];
        }
        /// <summary>
        /// Undoes the levels from coarse to fine, each in the reverse order of FWT2D: the
        /// first-index direction first, then the second. transformedData is left unchanged, so it
        /// can be edited and inverted again.
        /// </summary>
        public void IWT2D()
        {
            double[,] data = new double[width, height];
            for (int i = 0; i < width; i++)
            {
                for (int j = 0; j < height; j++)
                {
                    data[i, j] = transformedData[i, j];
                }
            }
            double[] partCol;
            double[] partRow;
            for (int scaleIt = scale - 1; scaleIt >= 0; scaleIt--)
            {
                int divisor = 1 << scaleIt;
                int w = height / divisor;
                int h = width / divisor;
                partRow = new double[h];

                for (int j = 0; j < w; j++)
                {
                    for (int i = 0; i < partRow.Length; i++)
                        partRow[i] = data[i, j];
                    IWT(partRow);
                    for (int i = 0; i < partRow.Length; i++)
                        data[i, j] = partRow[i];
                }

                partCol = new double[w];

                for (int i = 0; i < h; i++)
                {
                    for (int j = 0; j < partCol.Length; j++)
                        partCol[j] = data[i, j];
                    IWT(partCol);
                    for (int j = 0; j < partCol.Length; j++)
                        data[i, j] = partCol[j];
                }
            }


            for (int i = 0; i < width; i++)
            {
                for (int j = 0; j < height; j++)
                {
                    imageData[i, j] = data[i, j];
                }
            }
        }
        
        /// <summary>
        /// Uses the same level structure as FWT2D, but each pass flattens the whole block into one
        /// buffer and runs convolve on it, then downsamples on the host. Rows are laid out as i*w+j
        /// and columns as j*h+i. Filter taps are uploaded once and released after all levels.
        /// </summary>
        public void FWTGPU()
        {
            double[,] data = new double[width, height];
            for (int i = 0; i < width; i++)
            {
                for (int j = 0; j < height; j++)
                {
                    data[i, j] = imageData[i, j];
                }
            }

            double[] partCol, partRow, resLow, resHigh;
            // The implicit conversion from an array allocates a device buffer and copies the taps
            // into it.
            CudaDeviceVariable<double> dlfDevice = dlf;
            CudaDeviceVariable<double> dhfDevice = dhf;
            CudaDeviceVariable<double> convIn, convOutL, convOutH;
            int filterLength = dlf.Length;

            for (int scaleIt = 0; scaleIt < scale; scaleIt++)
            {
                int divisor = 1 << scaleIt;
                int w = width / divisor;
                int h = height / divisor;
                int size = w * h;
                // Block size is width/32 and at least 1, while grid size is size/threads and at
                // least 1. For a 256×256 block, that gives 8 threads per block and 8192 blocks.
                int threads = Math.Max(width / 32, 1);

                convolve.BlockDimensions = threads;
                convolve.GridDimensions = Math.Max(size / threads, 1);

                partCol = new double[size];
                resLow = new double[size];
                resHigh = new double[size];

                for (int i = 0; i < h; i++)
                {
                    for (int j = 0; j < w; j++)
                    {
                        partCol[i * w + j] = data[i, j];
                    }
                }
                convIn = partCol;
                convOutL = new CudaDeviceVariable<double>(size);
                convOutH = new CudaDeviceVariable<double>(size);
                convolve.Run(convIn.DevicePointer, dlfDevice.DevicePointer, dhfDevice.DevicePointer, convOutL.DevicePointer, convOutH.DevicePointer, size, filterLength);
                // Assigning a device variable to an array copies the results back to the host, so
                // the device buffers are disposed only after this copy.
                resLow = convOutL;
                resHigh = convOutH;
                convOutL.Dispose();
                convOutH.Dispose();
                convIn.Dispose();

                // Keeps the even samples of each row, at index i*w+2j: lows go to the left half
                // and highs to the right.
                int halfW = w / 2;
                for (int i = 0; i < h; i++)
                {
                    for (int j = 0; j < halfW; j++)
                    {
                        int index = i * w + j * 2;
                        data[i, j] = resLow[index];
                        data[i, halfW + j] = resHigh[index];
                    }
                }

                partRow = new double[size];
                for (int j = 0; j < w; j++)
                {
                    for (int i = 0; i < h; i++)
                    {
                        partRow[i + j * h] = data[i, j];
                    }
                }
                convIn = partRow;
                convOutL = new CudaDeviceVariable<double>(size);
                convOutH = new CudaDeviceVariable<double>(size);
                convolve.Run(convIn.DevicePointer, dlfDevice.DevicePointer, dhfDevice.DevicePointer, convOutL.DevicePointer, convOutH.DevicePointer, size, filterLength);
                resLow = convOutL;
                resHigh = convOutH;
                convOutL.Dispose();
                convOutH.Dispose();
                convIn.Dispose();

                // Does the same for columns in the column-major buffer, at index j*h+2i: lows go
                // to the top half and highs to the bottom.
                int halfH = h / 2;
                for (int j = 0; j < w; j++)
                {
                    for (int i = 0; i < halfH; i++)
                    {
                        int index = j * h + i * 2;
                        data[i, j] = resLow[index];
                        data[i + halfH, j] = resHigh[index];
                    }
                }
            }


            dlfDevice.Dispose();
            dhfDevice.Dispose();

            for (int i = 0; i < width; i++)
            {
                for (int j = 0; j < height; j++)
                {
                    transformedData[i, j] = data[i, j];
                }
            }
        }

        /// <summary>
        /// Mirrors FWTGPU from coarse to fine, processing columns first and then rows. The host
        /// upsamples by placing zeros at odd positions, iconvolve combines both halves into
        /// invConvOut, and the result is copied back.
        /// </summary>
        public void IWTGPU()
        {

            double[,] data = new double[width, height];
            for (int i = 0; i < width; i++)
            {
                for (int j = 0; j < height; j++)
                {
                    data[i, j] = transformedData[i, j];
                }
            }


            double[] partCol, partRow;
            double[] resLow;
            double[] resHigh;
            CudaDeviceVariable<double> rlfDevice = rlf;
            CudaDeviceVariable<double> rhfDevice = rhf;
            CudaDeviceVariable<double> invLow, invHigh, invConvOut;
            // Here n is the filter length passed to the kernel, not a block size.
            int n = rlf.Length;
            for (int scaleIt = scale - 1; scaleIt >= 0; scaleIt--)
            {
                int divisor = 1 << scaleIt;
                int w = width / divisor;
                int h = height / divisor;
                int size = w * h;
                int threads = Math.Max(width / 32, 1);

                iconvolve.BlockDimensions = threads;
                iconvolve.GridDimensions = Math.Max(size / threads, 1);

                partCol = new double[size];
                resLow = new double[size];
                resHigh = new double[size];

                // Builds the column-major input: the low half comes from the top rows and the high
                // half from the bottom rows of each column.
                int halfH = h / 2;
                for (int j = 0; j < w; j++)
                {
                    for (int i = 0; i < halfH; i++)
                    {
                        int index = 2 * i + j * h;
                        resLow[index] = data[i, j];
                        resLow[index + 1] = 0;
                        resHigh[index] = data[i + halfH, j];
                        resHigh[index + 1] = 0;
                    }
                }

                invConvOut = new CudaDeviceVariable<double>(size);
                invLow = resLow;
                invHigh = resHigh;
                iconvolve.Run(invConvOut.DevicePointer, rlfDevice.DevicePointer, rhfDevice.DevicePointer, invLow.DevicePointer, invHigh.DevicePointer, size, n);
                partCol = invConvOut;
                invLow.Dispose();
                invHigh.Dispose();
                invConvOut.Dispose();

                for (int j = 0; j < w; j++)
                {
                    for (int i = 0; i < h; i++)
                    {
                        data[i, j] = partCol[j * h + i];
                    }
                }

                partRow = new double[size];
                // Refills resLow and resHigh for rows from the left and right halves; because
                // 2·halfW = w, every slot is overwritten.
                int halfW = w / 2;
                for (int i = 0; i < h; i++)
                {
                    for (int j = 0; j < halfW; j++)
                    {
                        int index = i * w + 2 * j;
                        resLow[index] = data[i, j];
                        resLow[index + 1] = 0;
                        resHigh[index] = data[i, j + halfW];
                        resHigh[index + 1] = 0;
                    }
                }

                invConvOut = new CudaDeviceVariable<double>(size);
                invLow = resLow;
                invHigh = resHigh;
                iconvolve.Run(invConvOut.DevicePointer, rlfDevice.DevicePointer, rhfDevice.DevicePointer, invLow.DevicePointer, invHigh.DevicePointer, size, n);
                partRow = invConvOut;
                invLow.Dispose();
                invHigh.Dispose();
                invConvOut.Dispose();
                for (int i = 0; i < h; i++)
                {
                    for (int j = 0; j < w; j++)
                    {
                        data[i, j] = partRow[i * w + j];
                    }
                }
            }
            rlfDevice.Dispose();
            rhfDevice.Dispose();

            for (int i = 0; i < width; i++)
            {
                for (int j = 0; j < height; j++)
                {
                    imageData[i, j] = data[i, j];
                }
            }
        }
        
        /// <summary>
        /// imageData must be refreshed from the bitmap before the transform fills transformedData.
        /// </summary>
        public void FwdTransform()
        {
            BitmapToData();
            if (gpuEnabled) FWTGPU();
            else FWT2D();
        }
        
        public void InvTransform()
        {
            // Renders the coefficients before inversion, so imageWave shows any edits, using the
            // bounds last set by PrepareStretch.
            DataToWave();
            if (gpuEnabled) IWTGPU();
            else IWT2D();

            DataToBitmap();
        }

        /// <summary>
        /// Clamps the coordinates into the image, so x = -5 becomes 0 and x = width+3 becomes
        /// width-1. y is used as the first (row) index, matching BitmapToData.
        /// </summary>
        public double GetPixelData(int x, int y)
        {
            x = Math.Min(Math.Max(x, 0), width - 1);
            y = Math.Min(Math.Max(y, 0), height - 1);
            return transformedData[y, x];
        }

    }
    
}
