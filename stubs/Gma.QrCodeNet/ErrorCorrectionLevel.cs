// Stand-in for Gma.QrCodeNet's Gma.QrCodeNet.Encoding.ErrorCorrectionLevel (the library is not served).
namespace Gma.QrCodeNet.Encoding
{
    /// <summary>Nivel de correccion de errores del codigo QR.</summary>
    public enum ErrorCorrectionLevel
    {
        L,
        M,
        Q,
        H
    }
}
