// Stand-in for the ALGLIB numerical library, which no package registry here serves.
// It holds only what Form1 uses: the complex type of Global1.sub and the real FFT that
// math() calls. The transform itself is done by MathNet.Numerics.
using System.Numerics;
using MathNet.Numerics.IntegralTransforms;

public class alglib
{
    public struct complex
    {
        public double x;
        public double y;
    }

    // Unscaled forward transform of a real sequence: f[k] = sum a[j] * exp(-2*pi*i*j*k/n).
    public static void fftr1d(double[] a, out complex[] f)
    {
        Complex[] c = new Complex[a.Length];
        for (int i = 0; i < a.Length; i++)
        {
            c[i] = new Complex(a[i], 0);
        }
        Fourier.Forward(c, FourierOptions.Matlab);
        f = new complex[a.Length];
        for (int i = 0; i < a.Length; i++)
        {
            f[i].x = c[i].Real;
            f[i].y = c[i].Imaginary;
        }
    }
}
