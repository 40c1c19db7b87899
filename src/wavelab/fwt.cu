// CUDA kernels of ImageData.FWTGPU and IWTGPU: one thread a sample of the flat buffer of
// size samples, the same periodic convolutions as ImageData.FWT and ImageData.IWT.

// Low and high pass convolution of the input, as FWT computes them before its downsampling.
extern "C" __global__ void convolve(const double* in, const double* lowFilter, const double* highFilter,
                                    double* outLow, double* outHigh, int size, int filterLength)
{
    int i = blockIdx.x * blockDim.x + threadIdx.x;
    if (i >= size) return;

    int halff = filterLength / 2;
    double l = 0, h = 0;
    for (int j = 0; j < filterLength; j++)
    {
        int k = ((i - halff + j) % size + size) % size;
        l += in[k] * lowFilter[j];
        h += in[k] * highFilter[j];
    }
    outLow[i] = l;
    outHigh[i] = h;
}

// Sum of the low and high pass convolutions of the upsampled inputs, shifted by one sample as in IWT.
extern "C" __global__ void iconvolve(double* out, const double* lowFilter, const double* highFilter,
                                     const double* inLow, const double* inHigh, int size, int filterLength)
{
    int i = blockIdx.x * blockDim.x + threadIdx.x;
    if (i >= size) return;

    int halff = filterLength / 2;
    int m = (i + 1) % size;
    double sum = 0;
    for (int j = 0; j < filterLength; j++)
    {
        int k = ((m - halff + j) % size + size) % size;
        sum += inLow[k] * lowFilter[j] + inHigh[k] * highFilter[j];
    }
    out[i] = sum;
}
