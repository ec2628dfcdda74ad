// Stand-in for MetroFramework's MetroColorStyle (the colour styles of its controls).
namespace MetroFramework
{
    public enum MetroColorStyle
    {
        Default, Black, White, Silver, Blue, Green, Lime, Teal, Orange, Brown, Pink, Magenta, Purple, Red, Yellow
    }
}
