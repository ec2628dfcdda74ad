// Stand-in for Gma.QrCodeNet's Gma.QrCodeNet.Encoding.Windows.Render.QuietZoneModules (the library is not served).
namespace Gma.QrCodeNet.Encoding.Windows.Render
{
    /// <summary>Modulos en blanco alrededor del codigo QR.</summary>
    public enum QuietZoneModules
    {
        Zero = 0,
        Two = 2,
        Four = 4
    }
}
