// Stand-in for the maker's licence library (License.LicSupport). No licence is held here,
// so every licensed value is empty; nothing in this file grants a licence.
namespace License
{
    public static class LicSupport
    {
        public static string TenBV { get { return ""; } }
        public static string DiaChi { get { return ""; } }
        public static string DienThoai { get { return ""; } }
    }
}
